/*
 * Loads, browses, inserts and checks records of one table keyed by A43EdiNro for a web form,
 * running numbered pr_default cursors and pushing each loaded column to the client through
 * AssignAttri. The btn_ handlers are the entry points. Navigation buttons move the key through
 * move_next, move_previous or a scan, and getByPrimaryKey then reloads the screen. btn_enter and
 * btn_delete compare the typed key with Z43EdiNro, the key last loaded, to choose insert, update,
 * delete or an error. Shared state lives in fields: RcdFound143 reports whether the last lookup
 * hit, Gx_mode holds the mode string, and AnyError set to 1 makes later steps skip their work.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class tmit006 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for A43EdiNro through cursor 2 and copies its columns into the A fields. A
      /// getStatus of 101 is what every lookup here treats as no row; in that case the fields and
      /// RcdFound143 keep the values they already had.
      /// </summary>
      protected void Load4P143( )
      {
         /* Using cursor T004P4 */
         pr_default.execute(2, new Object[] {n43EdiNro, A43EdiNro});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound143 = 1;
            // A265EdiNomSemA is stored like the other columns but, unlike them, is not sent to the
            // client with AssignAttri.
            A265EdiNomSemA = T004P4_A265EdiNomSemA[0];
            A560EdiNomCida = T004P4_A560EdiNomCida[0];
            AssignAttri("", false, "A560EdiNomCida", A560EdiNomCida);
            A555EdiDesEnde = T004P4_A555EdiDesEnde[0];
            AssignAttri("", false, "A555EdiDesEnde", A555EdiDesEnde);
            A559EdiNomBair = T004P4_A559EdiNomBair[0];
            AssignAttri("", false, "A559EdiNomBair", A559EdiNomBair);
            A553EdiCodUF = T004P4_A553EdiCodUF[0];
            AssignAttri("", false, "A553EdiCodUF", A553EdiCodUF);
            A558EdiNomAbre = T004P4_A558EdiNomAbre[0];
            AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
            A561EdiNomComp = T004P4_A561EdiNomComp[0];
            AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
            A563EdiNroCEP = T004P4_A563EdiNroCEP[0];
            AssignAttri("", false, "A563EdiNroCEP", A563EdiNroCEP);
            A564EdiNroFone = T004P4_A564EdiNroFone[0];
            AssignAttri("", false, "A564EdiNroFone", A564EdiNroFone);
            A557EdiNom1Con = T004P4_A557EdiNom1Con[0];
            AssignAttri("", false, "A557EdiNom1Con", A557EdiNom1Con);
            A562EdiNro1Fon = T004P4_A562EdiNro1Fon[0];
            AssignAttri("", false, "A562EdiNro1Fon", A562EdiNro1Fon);
            A552EdiCodEMai = T004P4_A552EdiCodEMai[0];
            AssignAttri("", false, "A552EdiCodEMai", A552EdiCodEMai);
            A556EdiDesUrl = T004P4_A556EdiDesUrl[0];
            AssignAttri("", false, "A556EdiDesUrl", A556EdiDesUrl);
            A554EdiDatAtua = T004P4_A554EdiDatAtua[0];
            // The date goes to the client as text in the 99/99/9999 picture through the context's
            // local formatter, while the field itself keeps the date value.
            AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
            ZM4P143( -17) ;
         }
         // Cursor 2 is closed on both paths before the load actions run.
         pr_default.close(2);
         OnLoadActions4P143( ) ;
      }

      protected void OnLoadActions4P143( )
      {
      }

      /// <summary>
      /// Prepares the extended checks used by Insert4P143: resets the dirty counter, sets
      /// Gx_BScreen to 1 and publishes it to the client as a one-digit string, then calls
      /// standaloneModal.
      /// </summary>
      protected void CheckExtendedTable4P143( )
      {
         nIsDirty_143 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors4P143( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a row with key A43EdiNro exists, via cursor 3, and sets RcdFound143 to
      /// 1 or 0 without copying any column. btn_enter and getEqualNoModal use this result to decide
      /// between insert and update.
      /// </summary>
      protected void GetKey4P143( )
      {
         /* Using cursor T004P5 */
         pr_default.execute(3, new Object[] {n43EdiNro, A43EdiNro});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound143 = 1;
         }
         else
         {
            RcdFound143 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the record for A43EdiNro into the screen. A hit needs both a status other than 101
      /// and a returned key equal to A43EdiNro, so a cursor that returns a neighbouring row does
      /// not count as found.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004P3 */
         pr_default.execute(1, new Object[] {n43EdiNro, A43EdiNro});
         if ( (pr_default.getStatus(1) != 101) && ( T004P3_A43EdiNro[0] == A43EdiNro ) )
         {
            ZM4P143( 17) ;
            RcdFound143 = 1;
            A265EdiNomSemA = T004P3_A265EdiNomSemA[0];
            A560EdiNomCida = T004P3_A560EdiNomCida[0];
            AssignAttri("", false, "A560EdiNomCida", A560EdiNomCida);
            A555EdiDesEnde = T004P3_A555EdiDesEnde[0];
            AssignAttri("", false, "A555EdiDesEnde", A555EdiDesEnde);
            A559EdiNomBair = T004P3_A559EdiNomBair[0];
            AssignAttri("", false, "A559EdiNomBair", A559EdiNomBair);
            A553EdiCodUF = T004P3_A553EdiCodUF[0];
            AssignAttri("", false, "A553EdiCodUF", A553EdiCodUF);
            A558EdiNomAbre = T004P3_A558EdiNomAbre[0];
            AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
            A561EdiNomComp = T004P3_A561EdiNomComp[0];
            AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
            A563EdiNroCEP = T004P3_A563EdiNroCEP[0];
            AssignAttri("", false, "A563EdiNroCEP", A563EdiNroCEP);
            A564EdiNroFone = T004P3_A564EdiNroFone[0];
            AssignAttri("", false, "A564EdiNroFone", A564EdiNroFone);
            A557EdiNom1Con = T004P3_A557EdiNom1Con[0];
            AssignAttri("", false, "A557EdiNom1Con", A557EdiNom1Con);
            A562EdiNro1Fon = T004P3_A562EdiNro1Fon[0];
            AssignAttri("", false, "A562EdiNro1Fon", A562EdiNro1Fon);
            A552EdiCodEMai = T004P3_A552EdiCodEMai[0];
            AssignAttri("", false, "A552EdiCodEMai", A552EdiCodEMai);
            A556EdiDesUrl = T004P3_A556EdiDesUrl[0];
            AssignAttri("", false, "A556EdiDesUrl", A556EdiDesUrl);
            A554EdiDatAtua = T004P3_A554EdiDatAtua[0];
            AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
            // O561EdiNomComp and O558EdiNomAbre keep the values as they were loaded from the
            // database.
            O561EdiNomComp = A561EdiNomComp;
            AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
            O558EdiNomAbre = A558EdiNomAbre;
            AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
            // Z43EdiNro records which key is on screen. btn_enter and btn_delete compare A43EdiNro
            // with it to catch a key typed after loading: for example, load 12, type 15 and press
            // delete, and btn_delete reports GXM_getbeforedlt.
            Z43EdiNro = A43EdiNro;
            // The mode is switched to DSP only around standaloneModal and Load4P143 and is
            // restored from sMode143 afterwards, so the caller's INS or UPD mode survives the
            // reload.
            sMode143 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load4P143( ) ;
            // If loading raised an error, the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound143 = 0;
               InitializeNonKey4P143( ) ;
            }
            Gx_mode = sMode143;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When nothing is found, the non-key fields are cleared, and standaloneModal still
            // runs under DSP with the same save and restore of Gx_mode as the found branch.
            RcdFound143 = 0;
            InitializeNonKey4P143( ) ;
            sMode143 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode143;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both branches.
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from the existence check before loading: a missing key gives INS and an
      /// existing one gives UPD. getByPrimaryKey then fills or clears the fields for that key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4P143( ) ;
         if ( RcdFound143 == 0 )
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
      /// Moves A43EdiNro to the next key delivered by cursor 4. Rows whose key equals the current
      /// one are skipped, and the first row with a different key becomes the new key with
      /// RcdFound143 set to 1. For example, with key 5 and rows 5 and 7, the loop reads past 5 and
      /// the key becomes 7. If the cursor runs out first, the key is unchanged and RcdFound143
      /// stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound143 = 0;
         /* Using cursor T004P6 */
         pr_default.execute(4, new Object[] {n43EdiNro, A43EdiNro});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( T004P6_A43EdiNro[0] == A43EdiNro ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( T004P6_A43EdiNro[0] != A43EdiNro ) )
            {
               A43EdiNro = T004P6_A43EdiNro[0];
               // The new key is sent to the client as a trimmed number of up to 5 digits.
               AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
               RcdFound143 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Uses the same skip-equal logic as move_next but over cursor 5. Which row counts as the
      /// previous one depends on the order of the rows that cursor yields.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound143 = 0;
         /* Using cursor T004P7 */
         pr_default.execute(5, new Object[] {n43EdiNro, A43EdiNro});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( T004P7_A43EdiNro[0] == A43EdiNro ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( T004P7_A43EdiNro[0] != A43EdiNro ) )
            {
               A43EdiNro = T004P7_A43EdiNro[0];
               AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
               RcdFound143 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Handles the confirm button by combining the mode, the existence check from GetKey4P143 and
      /// the key last loaded (Z43EdiNro). In insert mode it inserts directly; otherwise the
      /// branches below choose update, delete, insert or an error message.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4P143( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtEdiNomAbre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert4P143( ) ;
            // When the insert fails, focus is cleared instead of staying on the first data field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound143 == 1 )
            {
               // The record exists but its key differs from the one loaded, so the user must fetch
               // it before changing it; GXM_getbeforeupd is reported and focus moves to the key
               // field.
               if ( A43EdiNro != Z43EdiNro )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EDINRO");
                  AnyError = 1;
                  GX_FocusControl = edtEdiNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  /* Delete record */
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtEdiNomAbre_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Any mode other than delete on an existing, unchanged key is forced to UPD
                  // before Update4P143 runs.
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update4P143( ) ;
                  GX_FocusControl = edtEdiNomAbre_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No record has this key, and a newly typed key (different from Z43EdiNro) is
               // inserted.
               if ( A43EdiNro != Z43EdiNro )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtEdiNomAbre_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert4P143( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged but no longer in the table. In UPD mode this means the
                  // loaded record has disappeared, so GXM_recdeleted is reported; in any other
                  // mode the record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EDINRO");
                     AnyError = 1;
                     GX_FocusControl = edtEdiNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtEdiNomAbre_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert4P143( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs after every branch, including the error branches.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the key on screen is the one last loaded; otherwise it reports
      /// GXM_getbeforedlt and moves focus to the key field.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A43EdiNro != Z43EdiNro )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EDINRO");
            AnyError = 1;
            GX_FocusControl = edtEdiNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtEdiNomAbre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After an error the form stays in UPD mode with its data. After success, getByPrimaryKey
         // reloads the screen for the current key.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         // Open cursors are closed at the end in both cases.
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the typed key. Like every navigation button, it first sets nKeyPressed to 2 and
      /// resets IsConfirmed to 0, publishing IsConfirmed as a trimmed number of up to 4 digits.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         // A missing key raises GXM_keynfound and sets AnyError to 1; getEqualNoModal has already
         // cleared the non-key fields.
         if ( RcdFound143 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "EDINRO");
            AnyError = 1;
            GX_FocusControl = edtEdiNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtEdiNomAbre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal and then standaloneModal run at the end of each navigation button,
         // after the record has been loaded.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Goes to the first record through the scan. With no rows it shows GXM_norectobrow as an
      /// information message (type 0) rather than an error; otherwise it switches to UPD.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart4P143( ) ;
         if ( RcdFound143 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEdiNomAbre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is ended before getByPrimaryKey loads the record for the current A43EdiNro.
         ScanEnd4P143( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps back with move_previous. When no other key is found, A43EdiNro is unchanged, so
      /// getByPrimaryKey reloads the same record.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound143 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEdiNomAbre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps forward with move_next under the same rules as btn_previous.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound143 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEdiNomAbre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reaches the last record by running the scan until RcdFound143 becomes 0, then ends the
      /// scan and loads the record for the current key.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart4P143( ) ;
         if ( RcdFound143 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // This loop ends only when RcdFound143 becomes 0.
            while ( RcdFound143 != 0 )
            {
               ScanNext4P143( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEdiNomAbre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd4P143( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Selecting a record reuses getEqualNoModal, so the mode follows from whether the key
      /// exists.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Outside insert mode, rereads the row with cursor 0 and compares each Z field (the value as
      /// last read) with the current database value. In insert mode nothing runs.
      /// </summary>
      protected void CheckOptimisticConcurrency4P143( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T004P2 */
            pr_default.execute(0, new Object[] {n43EdiNro, A43EdiNro});
            // Status 103 from the read is reported as a lock on pet002 and sets AnyError.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"pet002"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc is built over three chained tests that split the comparison into groups;
               // once one test sets it, the later tests short-circuit. For example, if only
               // Z563EdiNroCEP differs, the first test is false, the second sets Gx_longc, and the
               // third then enters the logging block.
               Gx_longc = false;
               // Status 101 means the row is gone, and it counts as a change just like a differing
               // column.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z265EdiNomSemA, T004P2_A265EdiNomSemA[0]) != 0 ) || ( StringUtil.StrCmp(Z560EdiNomCida, T004P2_A560EdiNomCida[0]) != 0 ) || ( StringUtil.StrCmp(Z555EdiDesEnde, T004P2_A555EdiDesEnde[0]) != 0 ) || ( StringUtil.StrCmp(Z559EdiNomBair, T004P2_A559EdiNomBair[0]) != 0 ) || ( StringUtil.StrCmp(Z553EdiCodUF, T004P2_A553EdiCodUF[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z558EdiNomAbre, T004P2_A558EdiNomAbre[0]) != 0 ) || ( StringUtil.StrCmp(Z561EdiNomComp, T004P2_A561EdiNomComp[0]) != 0 ) || ( StringUtil.StrCmp(Z563EdiNroCEP, T004P2_A563EdiNroCEP[0]) != 0 ) || ( StringUtil.StrCmp(Z564EdiNroFone, T004P2_A564EdiNroFone[0]) != 0 ) || ( StringUtil.StrCmp(Z557EdiNom1Con, T004P2_A557EdiNom1Con[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z562EdiNro1Fon, T004P2_A562EdiNro1Fon[0]) != 0 ) || ( StringUtil.StrCmp(Z552EdiCodEMai, T004P2_A552EdiCodEMai[0]) != 0 ) || ( StringUtil.StrCmp(Z556EdiDesUrl, T004P2_A556EdiDesUrl[0]) != 0 ) || ( Z554EdiDatAtua != T004P2_A554EdiDatAtua[0] ) )
               {
                  // Each differing column is logged with its old and current values, so the log
                  // shows which fields changed.
                  if ( StringUtil.StrCmp(Z265EdiNomSemA, T004P2_A265EdiNomSemA[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNomSemA");
                     GXUtil.WriteLogRaw("Old: ",Z265EdiNomSemA);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A265EdiNomSemA[0]);
                  }
                  if ( StringUtil.StrCmp(Z560EdiNomCida, T004P2_A560EdiNomCida[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNomCida");
                     GXUtil.WriteLogRaw("Old: ",Z560EdiNomCida);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A560EdiNomCida[0]);
                  }
                  if ( StringUtil.StrCmp(Z555EdiDesEnde, T004P2_A555EdiDesEnde[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiDesEnde");
                     GXUtil.WriteLogRaw("Old: ",Z555EdiDesEnde);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A555EdiDesEnde[0]);
                  }
                  if ( StringUtil.StrCmp(Z559EdiNomBair, T004P2_A559EdiNomBair[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNomBair");
                     GXUtil.WriteLogRaw("Old: ",Z559EdiNomBair);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A559EdiNomBair[0]);
                  }
                  if ( StringUtil.StrCmp(Z553EdiCodUF, T004P2_A553EdiCodUF[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiCodUF");
                     GXUtil.WriteLogRaw("Old: ",Z553EdiCodUF);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A553EdiCodUF[0]);
                  }
                  if ( StringUtil.StrCmp(Z558EdiNomAbre, T004P2_A558EdiNomAbre[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNomAbre");
                     GXUtil.WriteLogRaw("Old: ",Z558EdiNomAbre);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A558EdiNomAbre[0]);
                  }
                  if ( StringUtil.StrCmp(Z561EdiNomComp, T004P2_A561EdiNomComp[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNomComp");
                     GXUtil.WriteLogRaw("Old: ",Z561EdiNomComp);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A561EdiNomComp[0]);
                  }
                  if ( StringUtil.StrCmp(Z563EdiNroCEP, T004P2_A563EdiNroCEP[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNroCEP");
                     GXUtil.WriteLogRaw("Old: ",Z563EdiNroCEP);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A563EdiNroCEP[0]);
                  }
                  if ( StringUtil.StrCmp(Z564EdiNroFone, T004P2_A564EdiNroFone[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNroFone");
                     GXUtil.WriteLogRaw("Old: ",Z564EdiNroFone);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A564EdiNroFone[0]);
                  }
                  if ( StringUtil.StrCmp(Z557EdiNom1Con, T004P2_A557EdiNom1Con[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNom1Con");
                     GXUtil.WriteLogRaw("Old: ",Z557EdiNom1Con);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A557EdiNom1Con[0]);
                  }
                  if ( StringUtil.StrCmp(Z562EdiNro1Fon, T004P2_A562EdiNro1Fon[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiNro1Fon");
                     GXUtil.WriteLogRaw("Old: ",Z562EdiNro1Fon);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A562EdiNro1Fon[0]);
                  }
                  if ( StringUtil.StrCmp(Z552EdiCodEMai, T004P2_A552EdiCodEMai[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiCodEMai");
                     GXUtil.WriteLogRaw("Old: ",Z552EdiCodEMai);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A552EdiCodEMai[0]);
                  }
                  if ( StringUtil.StrCmp(Z556EdiDesUrl, T004P2_A556EdiDesUrl[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiDesUrl");
                     GXUtil.WriteLogRaw("Old: ",Z556EdiDesUrl);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A556EdiDesUrl[0]);
                  }
                  // The date column is compared with != on the values rather than with StrCmp.
                  if ( Z554EdiDatAtua != T004P2_A554EdiDatAtua[0] )
                  {
                     GXUtil.WriteLog("tmit006:[seudo value changed for attri]"+"EdiDatAtua");
                     GXUtil.WriteLogRaw("Old: ",Z554EdiDatAtua);
                     GXUtil.WriteLogRaw("Current: ",T004P2_A554EdiDatAtua[0]);
                  }
                  // Any change raises GXM_waschg for pet002 and sets AnyError to 1, which makes
                  // Insert4P143 reload the row instead of writing it.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"pet002"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert as a chain of stages, each guarded by AnyError == 0: validation, extended
      /// checks, the concurrency check, the confirm and before-insert steps, and then the write
      /// through cursor 6. The first stage that sets AnyError causes every later stage to be
      /// skipped.
      /// </summary>
      protected void Insert4P143( )
      {
         BeforeValidate4P143( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4P143( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4P143( 0) ;
            // When the mode is INS, this check does nothing.
            CheckOptimisticConcurrency4P143( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4P143( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4P143( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004P8 */
                     pr_default.execute(6, new Object[] {n43EdiNro, A43EdiNro, A265EdiNomSemA, A560EdiNomCida, A555EdiDesEnde, A559EdiNomBair, A553EdiCodUF, A558EdiNomAbre, A561EdiNomComp, A563EdiNroCEP, A564EdiNroFone, A557EdiNom1Con, A562EdiNro1Fon, A552EdiCodEMai, A556EdiDesUrl, A554EdiDatAtua});
                     // Cursor 6 is closed right after execution, and its status is read after
                     // closing to detect a duplicate key.
                     pr_default.close(6);
                     // pet002 is marked updated in the smart cache before the status is checked,
                     // so this also happens when the insert is rejected as a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("pet002");
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // A successful insert is passed to gravalog with AV15HstTipEntidade, the
                        // new key A43EdiNro, AV8UsuCodCorr and the action INS.
                        new gravalog(context ).execute(  AV15HstTipEntidade,  "",  A43EdiNro,  AV8UsuCodCorr,  "INS",  "Inserção manual.") ;
                        if ( AnyError == 0 )
                        {
                           // The success message depends on AnyError still being 0 after the
                           // gravalog call; the caption is then reset.
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption4P0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // An error in BeforeInsert4P143 is reported as GXM_unexp.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded into the screen.
               Load4P143( ) ;
            }
            // EndLevel4P143 runs whenever validation passed, whatever happened in the later
            // stages.
            EndLevel4P143( ) ;
         }
         // This runs at the end of every path, including when validation failed.
         CloseExtendedTableCursors4P143( ) ;
      }
   }

}
