/*
 * Runs a record-maintenance screen whose rows are keyed by five fields: A5DocNro, A241CedNroItem,
 * A242CedNroArti, A243CedNroSeqC and A244CedNroRepC. The button handlers (enter, delete, check,
 * get, first, previous) look the key up through numbered cursors on pr_default and set Gx_mode to
 * "INS", "UPD" or "DSP". They then insert, update, delete, validate or load the row. The handlers
 * share several pieces of state: the current A* values, the Z* copies of the key as it was last
 * loaded, the RcdFound134 found flag, AnyError and Gx_mode. Whenever the user has edited the key
 * away from the loaded Z* values, the update and delete paths put the key back and report an
 * error, while the not-found paths switch to insert. Each cursor run ends with a close of that
 * cursor, and AssignAttri or AssignProp pushes each changed value to the client.
 */
using GeneXus.Mail;
using GeneXus.Mail.Exceptions;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.SD.Client;
using GeneXus.WebControls;
using System;
using System.Net.Mail;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class tmat002 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Sets the Enabled flag of the get, delete, enter and check buttons from the current mode
      /// and pushes each flag to the client. Get is disabled when IsIns() is true, delete when
      /// Gx_mode is "INS", and enter and check when Gx_mode is "DSP". For example, with Gx_mode
      /// "DSP" and IsIns() false, get and delete end up 1 while enter and check end up 0.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            bttBtn_get_Enabled = 0;
            // LTrimStr turns the flag into left-trimmed text with up to 5 digits and no decimals,
            // so 0 is sent as "0".
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_get_Enabled = 1;
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_delete_Enabled = 1;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_check_Enabled = 0;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_check_Enabled = 1;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Re-reads the non-key fields for the full five-part key through cursor 5. Status 101 is the
      /// code's not-found result. When a row is returned, RcdFound134 becomes 1 and A417CedVal1Ind,
      /// A418CedVal2Ind and A416CedCampo1L are copied and pushed to the client. When no row is
      /// returned, RcdFound134 keeps whatever value it had before.
      /// </summary>
      protected void Load4I134( )
      {
         /* Using cursor T004I7 */
         pr_default.execute(5, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound134 = 1;
            A417CedVal1Ind = T004I7_A417CedVal1Ind[0];
            AssignAttri("", false, "A417CedVal1Ind", A417CedVal1Ind);
            A418CedVal2Ind = T004I7_A418CedVal2Ind[0];
            // n418CedVal2Ind is the null indicator read alongside A418CedVal2Ind. It is the only
            // non-key field here that comes with one.
            n418CedVal2Ind = T004I7_n418CedVal2Ind[0];
            AssignAttri("", false, "A418CedVal2Ind", A418CedVal2Ind);
            A416CedCampo1L = T004I7_A416CedCampo1L[0];
            AssignAttri("", false, "A416CedCampo1L", A416CedCampo1L);
            // Called with -2 here, while getByPrimaryKey calls it with 2 before copying the row.
            ZM4I134( -2) ;
         }
         pr_default.close(5);
         // Runs whether or not the row was found. The hook is currently empty.
         OnLoadActions4I134( ) ;
      }

      /// <summary>
      /// Empty hook, called at the end of every Load4I134.
      /// </summary>
      protected void OnLoadActions4I134( )
      {
      }

      /// <summary>
      /// Validates the fields that refer to other tables. It clears nIsDirty_134, refreshes the
      /// button states and checks through cursor 4 that A5DocNro exists. On status 101 it adds a
      /// ForeignKeyNotFound message on DOCNRO, sets AnyError and moves focus to the DocNro field.
      /// </summary>
      protected void CheckExtendedTable4I134( )
      {
         nIsDirty_134 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         pr_default.execute(4, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes cursor 4, the same cursor used by the existence check in CheckExtendedTable4I134.
      /// </summary>
      protected void CloseExtendedTableCursors4I134( )
      {
         pr_default.close(4);
      }

      /// <summary>
      /// Empty; the buttons are enabled and disabled in standaloneModal.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client request about whether A5DocNro exists, using cursor 6. The response body
      /// is "[[]]" when the row is found and "[[],101]" when it is missing. On a miss it also
      /// queues the same ForeignKeyNotFound message and sets the focus as the server-side check
      /// does.
      /// </summary>
      protected void gxLoad_3( int A5DocNro )
      {
         pr_default.execute(6, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before any AddString output, so they go out ahead of the response body.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         // The status is read again here, before close, so the not-found code can be appended
         // inside the outer brackets.
         if ( (pr_default.getStatus(6) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(6);
      }

      /// <summary>
      /// Checks only whether the current five-part key exists, through cursor 7. It sets
      /// RcdFound134 to 1 or 0 without copying any field, which is why btn_enter and btn_Check can
      /// call it before deciding between insert, update and delete.
      /// </summary>
      protected void GetKey4I134( )
      {
         pr_default.execute(7, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound134 = 1;
         }
         else
         {
            RcdFound134 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the row for the current key through cursor 3 and copies every field into the A*
      /// values. When found, it records the key in the Z* fields as the baseline that the button
      /// handlers compare against. It then temporarily switches to "DSP" so that standaloneModal
      /// and Load4I134 run in display mode, and restores the caller's mode afterwards. When the key
      /// is not found, the non-key fields are cleared and the button states are still refreshed in
      /// "DSP".
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004I5 */
         pr_default.execute(3, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM4I134( 2) ;
            RcdFound134 = 1;
            A241CedNroItem = T004I5_A241CedNroItem[0];
            AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
            A242CedNroArti = T004I5_A242CedNroArti[0];
            AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
            A243CedNroSeqC = T004I5_A243CedNroSeqC[0];
            AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
            A244CedNroRepC = T004I5_A244CedNroRepC[0];
            AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
            A417CedVal1Ind = T004I5_A417CedVal1Ind[0];
            AssignAttri("", false, "A417CedVal1Ind", A417CedVal1Ind);
            A418CedVal2Ind = T004I5_A418CedVal2Ind[0];
            n418CedVal2Ind = T004I5_n418CedVal2Ind[0];
            AssignAttri("", false, "A418CedVal2Ind", A418CedVal2Ind);
            A416CedCampo1L = T004I5_A416CedCampo1L[0];
            AssignAttri("", false, "A416CedCampo1L", A416CedCampo1L);
            A5DocNro = T004I5_A5DocNro[0];
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            // The Z* copies are the loaded key. Any later difference between A* and Z* means the
            // user edited the key after this load.
            Z5DocNro = A5DocNro;
            Z241CedNroItem = A241CedNroItem;
            Z242CedNroArti = A242CedNroArti;
            Z243CedNroSeqC = A243CedNroSeqC;
            Z244CedNroRepC = A244CedNroRepC;
            // The caller's mode is saved in sMode134 and restored below, so the final value sent
            // to the client is the original mode, not "DSP".
            sMode134 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load4I134( ) ;
            // AnyError is not reset in this method, so an error left from earlier in the request
            // also makes the loaded row count as not found and clears its non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound134 = 0;
               InitializeNonKey4I134( ) ;
            }
            Gx_mode = sMode134;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound134 = 0;
            InitializeNonKey4I134( ) ;
            sMode134 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode134;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses the mode from whether the key exists, "INS" when absent and "UPD" when present,
      /// and then loads the row with getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4I134( ) ;
         if ( RcdFound134 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next row in key order through cursor 8. The comparison is lexicographic over
      /// DocNro, Item, Arti, SeqC and RepC, because &amp;&amp; binds tighter than || in the
      /// conditions. RcdFound134 starts at 0 and becomes 1 only when a later row is copied into the
      /// key fields.
      /// </summary>
      protected void move_next( )
      {
         RcdFound134 = 0;
         /* Using cursor T004I10 */
         pr_default.execute(8, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Skips rows whose key sorts before the current one. For example, with the current key
            // (10,1,1,1,1), the row (10,1,1,0,5) is skipped because its SeqC 0 is less than 1
            // while its earlier parts are equal.
            while ( (pr_default.getStatus(8) != 101) && ( ( T004I10_A5DocNro[0] < A5DocNro ) || ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A241CedNroItem[0] < A241CedNroItem ) || ( T004I10_A241CedNroItem[0] == A241CedNroItem ) && ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A242CedNroArti[0] < A242CedNroArti ) || ( T004I10_A242CedNroArti[0] == A242CedNroArti ) && ( T004I10_A241CedNroItem[0] == A241CedNroItem ) && ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A243CedNroSeqC[0] < A243CedNroSeqC ) || ( T004I10_A243CedNroSeqC[0] == A243CedNroSeqC ) && ( T004I10_A242CedNroArti[0] == A242CedNroArti ) && ( T004I10_A241CedNroItem[0] == A241CedNroItem ) && ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A244CedNroRepC[0] < A244CedNroRepC ) ) )
            {
               pr_default.readNext(8);
            }
            // Takes the first remaining row whose key sorts after the current one. With the
            // current key (10,1,1,1,1), the row (10,2,0,0,0) qualifies because DocNro is equal and
            // Item 2 is greater than 1; the later parts are not consulted.
            if ( (pr_default.getStatus(8) != 101) && ( ( T004I10_A5DocNro[0] > A5DocNro ) || ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A241CedNroItem[0] > A241CedNroItem ) || ( T004I10_A241CedNroItem[0] == A241CedNroItem ) && ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A242CedNroArti[0] > A242CedNroArti ) || ( T004I10_A242CedNroArti[0] == A242CedNroArti ) && ( T004I10_A241CedNroItem[0] == A241CedNroItem ) && ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A243CedNroSeqC[0] > A243CedNroSeqC ) || ( T004I10_A243CedNroSeqC[0] == A243CedNroSeqC ) && ( T004I10_A242CedNroArti[0] == A242CedNroArti ) && ( T004I10_A241CedNroItem[0] == A241CedNroItem ) && ( T004I10_A5DocNro[0] == A5DocNro ) && ( T004I10_A244CedNroRepC[0] > A244CedNroRepC ) ) )
            {
               A5DocNro = T004I10_A5DocNro[0];
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               A241CedNroItem = T004I10_A241CedNroItem[0];
               AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
               A242CedNroArti = T004I10_A242CedNroArti[0];
               AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
               A243CedNroSeqC = T004I10_A243CedNroSeqC[0];
               AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
               A244CedNroRepC = T004I10_A244CedNroRepC[0];
               AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
               RcdFound134 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next using cursor 9. It skips rows sorting after the current key and takes
      /// the first row sorting before it, with the same lexicographic order over the five key
      /// parts.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound134 = 0;
         /* Using cursor T004I11 */
         pr_default.execute(9, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( T004I11_A5DocNro[0] > A5DocNro ) || ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A241CedNroItem[0] > A241CedNroItem ) || ( T004I11_A241CedNroItem[0] == A241CedNroItem ) && ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A242CedNroArti[0] > A242CedNroArti ) || ( T004I11_A242CedNroArti[0] == A242CedNroArti ) && ( T004I11_A241CedNroItem[0] == A241CedNroItem ) && ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A243CedNroSeqC[0] > A243CedNroSeqC ) || ( T004I11_A243CedNroSeqC[0] == A243CedNroSeqC ) && ( T004I11_A242CedNroArti[0] == A242CedNroArti ) && ( T004I11_A241CedNroItem[0] == A241CedNroItem ) && ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A244CedNroRepC[0] > A244CedNroRepC ) ) )
            {
               pr_default.readNext(9);
            }
            // With the current key (10,2,0,0,0), the row (10,1,9,9,9) is accepted because its Item
            // 1 is less than 2 and its DocNro is equal.
            if ( (pr_default.getStatus(9) != 101) && ( ( T004I11_A5DocNro[0] < A5DocNro ) || ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A241CedNroItem[0] < A241CedNroItem ) || ( T004I11_A241CedNroItem[0] == A241CedNroItem ) && ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A242CedNroArti[0] < A242CedNroArti ) || ( T004I11_A242CedNroArti[0] == A242CedNroArti ) && ( T004I11_A241CedNroItem[0] == A241CedNroItem ) && ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A243CedNroSeqC[0] < A243CedNroSeqC ) || ( T004I11_A243CedNroSeqC[0] == A243CedNroSeqC ) && ( T004I11_A242CedNroArti[0] == A242CedNroArti ) && ( T004I11_A241CedNroItem[0] == A241CedNroItem ) && ( T004I11_A5DocNro[0] == A5DocNro ) && ( T004I11_A244CedNroRepC[0] < A244CedNroRepC ) ) )
            {
               A5DocNro = T004I11_A5DocNro[0];
               AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
               A241CedNroItem = T004I11_A241CedNroItem[0];
               AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
               A242CedNroArti = T004I11_A242CedNroArti[0];
               AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
               A243CedNroSeqC = T004I11_A243CedNroSeqC[0];
               AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
               A244CedNroRepC = T004I11_A244CedNroRepC[0];
               AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
               RcdFound134 = 1;
            }
         }
         pr_default.close(9);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4I134( ) ;
         if ( IsIns( ) )
         {
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert4I134( ) ;
            if ( AnyError == 1 )
            {
               // After a failed insert the focus is cleared instead of being left on DocNro.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound134 == 1 )
            {
               // The typed key exists but differs from the loaded one, so the loaded key is put
               // back and GXM_getbeforeupd is reported. For example, with Z=(5,1,1,1,1) and the
               // user typing (5,2,1,1,1) for an existing row, the screen returns to (5,1,1,1,1).
               if ( ( A5DocNro != Z5DocNro ) || ( A241CedNroItem != Z241CedNroItem ) || ( A242CedNroArti != Z242CedNroArti ) || ( A243CedNroSeqC != Z243CedNroSeqC ) || ( A244CedNroRepC != Z244CedNroRepC ) )
               {
                  A5DocNro = Z5DocNro;
                  AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                  A241CedNroItem = Z241CedNroItem;
                  AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
                  A242CedNroArti = Z242CedNroArti;
                  AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
                  A243CedNroSeqC = Z243CedNroSeqC;
                  AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
                  A244CedNroRepC = Z244CedNroRepC;
                  AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Key unchanged and present: IsDlt() chooses delete. Otherwise the mode is
                  // forced to "UPD" before Update4I134.
                  if ( IsDlt() )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Update4I134( ) ;
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // The typed key is absent and differs from the loaded key, so it is treated as a
               // new record and inserted.
               if ( ( A5DocNro != Z5DocNro ) || ( A241CedNroItem != Z241CedNroItem ) || ( A242CedNroArti != Z242CedNroArti ) || ( A243CedNroSeqC != Z243CedNroSeqC ) || ( A244CedNroRepC != Z244CedNroRepC ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert4I134( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but no longer found while in "UPD", so the loaded row has
                  // been removed since it was read and GXM_recdeleted is reported instead of
                  // inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
                     AnyError = 1;
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert4I134( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Delete handler. If the key was edited away from the loaded Z* values, the key is put back
      /// and GXM_getbeforedlt is reported. Otherwise the row is deleted and AfterTrn runs.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A5DocNro != Z5DocNro ) || ( A241CedNroItem != Z241CedNroItem ) || ( A242CedNroArti != Z242CedNroArti ) || ( A243CedNroSeqC != Z243CedNroSeqC ) || ( A244CedNroRepC != Z244CedNroRepC ) )
         {
            A5DocNro = Z5DocNro;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            A241CedNroItem = Z241CedNroItem;
            AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
            A242CedNroArti = Z242CedNroArti;
            AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
            A243CedNroSeqC = Z243CedNroSeqC;
            AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
            A244CedNroRepC = Z244CedNroRepC;
            AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On any error the mode becomes "UPD". On success getByPrimaryKey reads the current key
         // again, so the screen shows whatever cursor 3 now returns for it. CloseOpenCursors then
         // runs in both cases.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Validates without saving. It follows the same decision tree as btn_enter but calls
      /// insert_Check, update_Check or delete_Check. nKeyPressed is 3 here and IsConfirmed is reset
      /// to 0 first.
      /// </summary>
      protected void btn_Check( )
      {
         nKeyPressed = 3;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         GetKey4I134( ) ;
         if ( ( RcdFound134 == 1 ) )
         {
            // An existing key while inserting is reported as DuplicatePrimaryKey with
            // GXM_noupdate.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // The key was edited to another existing row, so the loaded key is put back, as in
               // btn_enter.
               if ( ( A5DocNro != Z5DocNro ) || ( A241CedNroItem != Z241CedNroItem ) || ( A242CedNroArti != Z242CedNroArti ) || ( A243CedNroSeqC != Z243CedNroSeqC ) || ( A244CedNroRepC != Z244CedNroRepC ) )
               {
                  A5DocNro = Z5DocNro;
                  AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                  A241CedNroItem = Z241CedNroItem;
                  AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
                  A242CedNroArti = Z242CedNroArti;
                  AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
                  A243CedNroSeqC = Z243CedNroSeqC;
                  AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
                  A244CedNroRepC = Z244CedNroRepC;
                  AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( IsDlt() )
                  {
                     delete_Check( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     update_Check( ) ;
                  }
               }
            }
         }
         else
         {
            if ( ( A5DocNro != Z5DocNro ) || ( A241CedNroItem != Z241CedNroItem ) || ( A242CedNroArti != Z242CedNroArti ) || ( A243CedNroSeqC != Z243CedNroSeqC ) || ( A244CedNroRepC != Z244CedNroRepC ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               insert_Check( ) ;
            }
            else
            {
               // An unchanged key that is not found while updating means the row is gone, so
               // GXM_recdeleted is reported.
               if ( IsUpd() )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  insert_Check( ) ;
               }
            }
         }
         // Rolls back the tmat002 data stores on pr_default, so nothing the checks did persists.
         // Focus then moves to the CedVal1Ind field.
         context.RollbackDataStores( "tmat002", pr_default);
         GX_FocusControl = edtCedVal1Ind_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>
      /// Runs CONFIRM_4I0 and then resets IsConfirmed to 0 and pushes it to the client.
      /// update_Check and delete_Check call this same method, so all three checks behave alike.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_4I0( ) ;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Retrieves the row for the typed key through getEqualNoModal. nKeyPressed becomes 2 and
      /// IsConfirmed is reset. A miss adds a PrimaryKeyNotFound message, and the button states are
      /// refreshed at the end.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound134 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Set after the miss branch, so in both cases the focus ends on the CedVal1Ind field.
         GX_FocusControl = edtCedVal1Ind_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Goes to the first row. RcdFound134 as left by ScanStart4I134 decides between an
      /// informational GXM_norectobrow message and switching to "UPD". After ScanEnd4I134,
      /// getByPrimaryKey loads the row for the key that is then current.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart4I134( ) ;
         if ( RcdFound134 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCedVal1Ind_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd4I134( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Goes to the previous row in key order through move_previous. When none exists, the message
      /// is shown and the unchanged key is simply loaded again. Otherwise the mode becomes "UPD"
      /// and the earlier row is loaded.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound134 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtCedVal1Ind_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
