/*
 * Drives record navigation and the action buttons of a web transaction over one table keyed by
 * A258DocNro. It loads a row by key, steps to the first, last, previous or next key, and decides
 * on Enter, Delete or Check whether to insert, update, delete or only validate. The methods share
 * state through fields: A258DocNro is the key on screen, Z258DocNro the key last loaded, RcdFound5
 * whether the last lookup found a row, Gx_mode the mode (INS, UPD, DLT or DSP) and AnyError
 * whether a message stopped the action. Each button handler first positions or resolves the key,
 * then calls getByPrimaryKey to fill the A fields and echo them to the client through the Ajax
 * response. CheckOptimisticConcurrency0C5 compares the Z values with the row now in the database
 * and flags a lock or a change.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class tabt009 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for A258DocNro with cursor 5, where a status of 101 is taken as no row. On a
      /// hit it copies every column into its A field and pushes each to the client, records the key
      /// in Z258DocNro and runs Load0C5 in display mode. On a miss it resets the non-key fields
      /// instead. In both branches the caller's Gx_mode is restored before the cursor is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000C7 */
         pr_default.execute(5, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM0C5( 1) ;
            // RcdFound5 is the result flag that getEqualNoModal's callers, such as btn_get, read
            // after this lookup.
            RcdFound5 = 1;
            A258DocNro = T000C7_A258DocNro[0];
            // Numeric fields are sent as text: Str pads to a width of 6 with no decimals and LTrim
            // drops the padding, so key 42 reaches the client as "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A234DocCodAssu = T000C7_A234DocCodAssu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
            A235DocCodAuto = T000C7_A235DocCodAuto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
            A256DocNomL1Au = T000C7_A256DocNomL1Au[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A256DocNomL1Au", A256DocNomL1Au);
            A254DocNomCong = T000C7_A254DocNomCong[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
            A253DocNomAuto = T000C7_A253DocNomAuto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A253DocNomAuto", A253DocNomAuto);
            A242DocDesL1Ti = T000C7_A242DocDesL1Ti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
            A240DocDesEqui = T000C7_A240DocDesEqui[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240DocDesEqui", A240DocDesEqui);
            A249DocDesTitu = T000C7_A249DocDesTitu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249DocDesTitu", A249DocDesTitu);
            A239DocDesEdic = T000C7_A239DocDesEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239DocDesEdic", A239DocDesEdic);
            A243DocDesLoca = T000C7_A243DocDesLoca[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A243DocDesLoca", A243DocDesLoca);
            A245DocDesPagi = T000C7_A245DocDesPagi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A245DocDesPagi", A245DocDesPagi);
            A261DocNroVolu = T000C7_A261DocNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A261DocNroVolu", A261DocNroVolu);
            A259DocNroPubl = T000C7_A259DocNroPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259DocNroPubl", A259DocNroPubl);
            A236DocDatInse = T000C7_A236DocDatInse[0];
            // The date is sent through the locale formatter with the mask 99/99/9999 rather than
            // as a raw value.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
            A264DocQtdVolu = T000C7_A264DocQtdVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
            A241DocDesISBN = T000C7_A241DocDesISBN[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A241DocDesISBN", A241DocDesISBN);
            A237DocDesBibl = T000C7_A237DocDesBibl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237DocDesBibl", A237DocDesBibl);
            A252DocNomApli = T000C7_A252DocNomApli[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
            A246DocDesPubl = T000C7_A246DocDesPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246DocDesPubl", A246DocDesPubl);
            A232DocAnoEdic = T000C7_A232DocAnoEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
            A238DocDesCole = T000C7_A238DocDesCole[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238DocDesCole", A238DocDesCole);
            A233DocAnoPubl = T000C7_A233DocAnoPubl[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233DocAnoPubl", A233DocAnoPubl);
            A257DocNomSecA = T000C7_A257DocNomSecA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A257DocNomSecA", A257DocNomSecA);
            A248DocDesSecT = T000C7_A248DocDesSecT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248DocDesSecT", A248DocDesSecT);
            A244DocDesNotG = T000C7_A244DocDesNotG[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A244DocDesNotG", A244DocDesNotG);
            A255DocNomEnti = T000C7_A255DocNomEnti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A255DocNomEnti", A255DocNomEnti);
            A247DocDesResu = T000C7_A247DocDesResu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247DocDesResu", A247DocDesResu);
            A265DocTipClas = T000C7_A265DocTipClas[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A265DocTipClas", A265DocTipClas);
            A266DocTipRegi = T000C7_A266DocTipRegi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A266DocTipRegi", A266DocTipRegi);
            A863TidCod = T000C7_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A480IdiCod = T000C7_A480IdiCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
            // The n fields hold the null indicators of the nullable columns; they are copied from
            // the cursor but, unlike the values, are not sent to the client.
            n480IdiCod = T000C7_n480IdiCod[0];
            A652PerNro = T000C7_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            n652PerNro = T000C7_n652PerNro[0];
            A4AcoNro = T000C7_A4AcoNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
            n4AcoNro = T000C7_n4AcoNro[0];
            A753SacNro = T000C7_A753SacNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
            n753SacNro = T000C7_n753SacNro[0];
            A516LpuCod = T000C7_A516LpuCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
            // Z258DocNro records which key the loaded values belong to; btn_enter, btn_Check and
            // btn_delete compare it with A258DocNro to spot a key typed over without a fresh load.
            Z258DocNro = A258DocNro;
            // Gx_mode is DSP only while standaloneModal and Load0C5 run, then put back, so the INS
            // or UPD choice made by the caller survives the load.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0C5( ) ;
            Gx_mode = sMode5;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the typed key is kept, the other fields are reset and Load0C5 is skipped;
            // Z258DocNro keeps whatever value it had.
            RcdFound5 = 0;
            InitializeNonKey0C5( ) ;
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode5;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Resolves the typed key: GetKey0C5 sets RcdFound5, which picks INS for a new key or UPD for
      /// an existing one. The mode is set before getByPrimaryKey because that method restores the
      /// mode it finds on entry.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0C5( ) ;
         if ( RcdFound5 == 0 )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A258DocNro to the next higher key. Cursor 20 is opened with the current key, rows
      /// with a smaller key are skipped and the first row with a larger key is taken. From key 10
      /// with rows 12 and 15, the key becomes 12 and RcdFound5 becomes 1; with no larger row,
      /// RcdFound5 stays 0 and the key is left as it was.
      /// </summary>
      protected void move_next( )
      {
         RcdFound5 = 0;
         /* Using cursor T000C22 */
         pr_default.execute(20, new Object[] {A258DocNro});
         // A status of 101 straight after execute means the cursor returned no rows, so nothing is
         // scanned.
         if ( (pr_default.getStatus(20) != 101) )
         {
            while ( (pr_default.getStatus(20) != 101) && ( T000C22_A258DocNro[0] < A258DocNro ) )
            {
               pr_default.readNext(20);
            }
            // The status is tested again because the loop can also end by running off the end of
            // the cursor.
            if ( (pr_default.getStatus(20) != 101) && ( T000C22_A258DocNro[0] > A258DocNro ) )
            {
               A258DocNro = T000C22_A258DocNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               RcdFound5 = 1;
            }
         }
         pr_default.close(20);
      }

      /// <summary>
      /// Mirror of move_next on cursor 21: rows with a larger key are skipped and the first smaller
      /// one is taken, so from key 10 with rows 8 and 3 the key becomes 8. Without a smaller row
      /// the key stays unchanged and RcdFound5 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound5 = 0;
         /* Using cursor T000C23 */
         pr_default.execute(21, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(21) != 101) )
         {
            while ( (pr_default.getStatus(21) != 101) && ( T000C23_A258DocNro[0] > A258DocNro ) )
            {
               pr_default.readNext(21);
            }
            if ( (pr_default.getStatus(21) != 101) && ( T000C23_A258DocNro[0] < A258DocNro ) )
            {
               A258DocNro = T000C23_A258DocNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               RcdFound5 = 1;
            }
         }
         pr_default.close(21);
      }

      /// <summary>
      /// Handles Enter (nKeyPressed 1) by choosing the write from whether the key exists and
      /// whether it matches the last loaded key Z258DocNro. For an existing key, INS is a
      /// duplicate, a key that differs from Z258DocNro is rejected, DLT deletes and anything else
      /// updates. For a missing key, a new key inserts, an unchanged key in UPD means the row is
      /// gone, and anything else inserts. AfterTrn runs at the end on every path.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0C5( ) ;
         if ( RcdFound5 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // INS on an existing key is refused as a duplicate primary key, and focus goes back
               // to the key field.
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( A258DocNro != Z258DocNro )
            {
               // The key was changed without loading that row, so the edited values belong to
               // another record; the loaded key is put back and the user must fetch before
               // updating.
               A258DocNro = Z258DocNro;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // On a matching existing key, any mode other than INS or DLT becomes an update.
               Gx_mode = "UPD";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               Update0C5( ) ;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // A key that is not in the table and differs from the loaded key is taken as a new
            // record.
            if ( A258DocNro != Z258DocNro )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert0C5( ) ;
               // When the insert raises an error, the focus request is cleared, so no field is
               // focused.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is the one that was loaded, but its row no longer exists, so an update
               // has nothing to apply to and is reported as deleted.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With an unchanged key that has no row, any mode other than UPD falls through
                  // to an insert.
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0C5( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only the row that was loaded: if the key field was edited after loading, the key
      /// is restored and the user is asked to fetch first. When the key was rejected or the delete
      /// raised an error, the mode falls back to UPD. The current key is then reread through
      /// getByPrimaryKey so the form matches what the table holds, and open cursors are closed.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A258DocNro != Z258DocNro )
         {
            A258DocNro = Z258DocNro;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt"), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Validates without saving (nKeyPressed 3). It follows the same decision tree as btn_enter
      /// but calls the *_Check methods instead of writing. It then rolls back the Tabt009 data
      /// stores and moves focus to the TidCod field.
      /// </summary>
      protected void btn_Check( )
      {
         nKeyPressed = 3;
         IsConfirmed = (short)(0);
         GetKey0C5( ) ;
         if ( RcdFound5 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( A258DocNro != Z258DocNro )
            {
               A258DocNro = Z258DocNro;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               update_Check( ) ;
            }
         }
         else
         {
            if ( A258DocNro != Z258DocNro )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               insert_Check( ) ;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  insert_Check( ) ;
               }
            }
         }
         // The rollback runs whether or not an error was raised, so any change made while checking
         // is discarded.
         context.RollbackDataStores( "Tabt009");
         GX_FocusControl = edtTidCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>
      /// update_Check and delete_Check both delegate here, so updates and deletes go through the
      /// same CONFIRM_0C0 step as inserts, and IsConfirmed is left at 0 afterward.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_0C0( ) ;
         IsConfirmed = 0;
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Fetches the record for the typed key (nKeyPressed 2, as for every navigation button) and
      /// raises PrimaryKeyNotFound when there is none. In that case getEqualNoModal has already set
      /// the mode to INS. standaloneNotModal and then standaloneModal run after the load.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = (short)(0);
         getEqualNoModal( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound"), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
         }
         GX_FocusControl = edtTidCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Jumps to the first record: ScanStart0C5 positions A258DocNro and sets RcdFound5. An empty
      /// table only adds an informational message at level 0, which leaves AnyError untouched. The
      /// scan is ended before getByPrimaryKey loads the row for whatever key is now current.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = (short)(0);
         ScanStart0C5( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTidCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0C5( ) ;
         // getByPrimaryKey loads under DSP and then restores the UPD mode set above.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps back one key with move_previous. When there is no smaller key, the key is unchanged,
      /// so getByPrimaryKey reloads the record already shown, only the message is added and the
      /// mode is not forced to UPD.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = (short)(0);
         move_previous( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTidCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps forward one key with move_next, with the same handling as btn_previous: at the
      /// highest key the current record is reloaded and a no-records message is added.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = (short)(0);
         move_next( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTidCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reaches the last key by walking the scan: after ScanStart0C5 finds a row, ScanNext0C5 is
      /// called repeatedly, and getByPrimaryKey then loads the row for the key left in A258DocNro.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = (short)(0);
         ScanStart0C5( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            // The loop runs until ScanNext0C5 leaves RcdFound5 at 0.
            while ( RcdFound5 != 0 )
            {
               ScanNext0C5( ) ;
            }
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTidCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0C5( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Selecting only resolves and loads the key; unlike btn_get, it adds no message when the key
      /// is missing.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// In any mode but INS, rereads the row for A258DocNro with cursor 22 to detect concurrent
      /// edits. Status 103 is reported as RecordIsLocked. Otherwise a missing row (status 101) or
      /// any column that differs from its Z value is reported as RecordWasChanged. Both messages
      /// name T0008 and set AnyError.
      /// </summary>
      protected void CheckOptimisticConcurrency0C5( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000C24 */
            pr_default.execute(22, new Object[] {A258DocNro});
            if ( (pr_default.getStatus(22) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0008"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is split into groups of five. Gx_longc carries a mismatch from one
               // group to the next, and since it is tested first, the later groups short-circuit
               // once it is true.
               Gx_longc = false;
               if ( (pr_default.getStatus(22) == 101) || ( StringUtil.StrCmp(Z234DocCodAssu, T000C24_A234DocCodAssu[0]) != 0 ) || ( StringUtil.StrCmp(Z235DocCodAuto, T000C24_A235DocCodAuto[0]) != 0 ) || ( StringUtil.StrCmp(Z256DocNomL1Au, T000C24_A256DocNomL1Au[0]) != 0 ) || ( StringUtil.StrCmp(Z254DocNomCong, T000C24_A254DocNomCong[0]) != 0 ) || ( StringUtil.StrCmp(Z253DocNomAuto, T000C24_A253DocNomAuto[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z242DocDesL1Ti, T000C24_A242DocDesL1Ti[0]) != 0 ) || ( StringUtil.StrCmp(Z240DocDesEqui, T000C24_A240DocDesEqui[0]) != 0 ) || ( StringUtil.StrCmp(Z249DocDesTitu, T000C24_A249DocDesTitu[0]) != 0 ) || ( StringUtil.StrCmp(Z239DocDesEdic, T000C24_A239DocDesEdic[0]) != 0 ) || ( StringUtil.StrCmp(Z243DocDesLoca, T000C24_A243DocDesLoca[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Dates and numbers are compared with != while text columns go through StrCmp.
               if ( Gx_longc || ( StringUtil.StrCmp(Z245DocDesPagi, T000C24_A245DocDesPagi[0]) != 0 ) || ( StringUtil.StrCmp(Z261DocNroVolu, T000C24_A261DocNroVolu[0]) != 0 ) || ( StringUtil.StrCmp(Z259DocNroPubl, T000C24_A259DocNroPubl[0]) != 0 ) || ( Z236DocDatInse != T000C24_A236DocDatInse[0] ) || ( Z264DocQtdVolu != T000C24_A264DocQtdVolu[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z241DocDesISBN, T000C24_A241DocDesISBN[0]) != 0 ) || ( StringUtil.StrCmp(Z237DocDesBibl, T000C24_A237DocDesBibl[0]) != 0 ) || ( StringUtil.StrCmp(Z252DocNomApli, T000C24_A252DocNomApli[0]) != 0 ) || ( StringUtil.StrCmp(Z246DocDesPubl, T000C24_A246DocDesPubl[0]) != 0 ) || ( Z232DocAnoEdic != T000C24_A232DocAnoEdic[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z238DocDesCole, T000C24_A238DocDesCole[0]) != 0 ) || ( StringUtil.StrCmp(Z233DocAnoPubl, T000C24_A233DocAnoPubl[0]) != 0 ) || ( StringUtil.StrCmp(Z257DocNomSecA, T000C24_A257DocNomSecA[0]) != 0 ) || ( StringUtil.StrCmp(Z248DocDesSecT, T000C24_A248DocDesSecT[0]) != 0 ) || ( StringUtil.StrCmp(Z244DocDesNotG, T000C24_A244DocDesNotG[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z255DocNomEnti, T000C24_A255DocNomEnti[0]) != 0 ) || ( StringUtil.StrCmp(Z247DocDesResu, T000C24_A247DocDesResu[0]) != 0 ) || ( StringUtil.StrCmp(Z265DocTipClas, T000C24_A265DocTipClas[0]) != 0 ) || ( StringUtil.StrCmp(Z266DocTipRegi, T000C24_A266DocTipRegi[0]) != 0 ) || ( StringUtil.StrCmp(Z863TidCod, T000C24_A863TidCod[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Only this last group raises the message, so one changed column anywhere, or a
               // missing row, is enough to set AnyError with RecordWasChanged.
               if ( Gx_longc || ( StringUtil.StrCmp(Z480IdiCod, T000C24_A480IdiCod[0]) != 0 ) || ( Z652PerNro != T000C24_A652PerNro[0] ) || ( Z4AcoNro != T000C24_A4AcoNro[0] ) || ( Z753SacNro != T000C24_A753SacNro[0] ) || ( Z516LpuCod != T000C24_A516LpuCod[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0008"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

   }

}
