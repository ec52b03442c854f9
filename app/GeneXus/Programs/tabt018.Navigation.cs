/*
 * Handles record navigation and saving on a web form for one table keyed by the string A787UsbCod.
 * The navigation handlers (get, first, previous, next, last and select) find a key through cursors
 * or scan helpers and set Gx_mode. They then call getByPrimaryKey, which copies the row's columns
 * into the A-prefixed attributes and sends each one to the client with AssignAttri. btn_enter and
 * btn_delete compare the typed key with Z787UsbCod, the key last loaded, to choose insert, update,
 * delete or an error. Insert0K13 and Update0K13 run a chain of steps, each gated on AnyError
 * staying 0, and the methods share RcdFound13, Gx_mode, AnyError and GX_FocusControl as common
 * state.
 */
using GeneXus.Programs;
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class tabt018 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row whose key is the current A787UsbCod through cursor 1, sets RcdFound13 to 1
      /// or 0, and leaves the A-prefixed attributes holding either the row's values or the values
      /// InitializeNonKey0K13 gives when the key is absent. Navigation, update and delete handlers
      /// call it last so the form shows the row they settled on.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000K3 */
         pr_default.execute(1, new Object[] {A787UsbCod});
         // A status other than 101 means the cursor returned a row; 101 is the same status that
         // ends the readNext loops in move_next and move_previous.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM0K13 is called here before any column is copied, so it runs while the attributes
            // still hold their earlier values.
            ZM0K13( 2) ;
            RcdFound13 = 1 ;
            A787UsbCod = T000K3_A787UsbCod[0] ;
            AssignAttri("", false, "A787UsbCod", A787UsbCod);
            A786UsbNom = T000K3_A786UsbNom[0] ;
            AssignAttri("", false, "A786UsbNom", A786UsbNom);
            A948UsbNomSemA = T000K3_A948UsbNomSemA[0] ;
            AssignAttri("", false, "A948UsbNomSemA", A948UsbNomSemA);
            // Date attributes are sent to the client in the "99/99/9999" picture, while the
            // attribute itself keeps the date value.
            A930UsbDatNasc = T000K3_A930UsbDatNasc[0] ;
            AssignAttri("", false, "A930UsbDatNasc", context.localUtil.Format(A930UsbDatNasc, "99/99/9999"));
            A943UsbIndSexo = T000K3_A943UsbIndSexo[0] ;
            AssignAttri("", false, "A943UsbIndSexo", A943UsbIndSexo);
            A929UsbDatCada = T000K3_A929UsbDatCada[0] ;
            AssignAttri("", false, "A929UsbDatCada", context.localUtil.Format(A929UsbDatCada, "99/99/9999"));
            A935UsbDesEnde = T000K3_A935UsbDesEnde[0] ;
            AssignAttri("", false, "A935UsbDesEnde", A935UsbDesEnde);
            A944UsbNomBair = T000K3_A944UsbNomBair[0] ;
            AssignAttri("", false, "A944UsbNomBair", A944UsbNomBair);
            A945UsbNomCida = T000K3_A945UsbNomCida[0] ;
            AssignAttri("", false, "A945UsbNomCida", A945UsbNomCida);
            A950UsbNroCep = T000K3_A950UsbNroCep[0] ;
            AssignAttri("", false, "A950UsbNroCep", A950UsbNroCep);
            A939UsbDesUF = T000K3_A939UsbDesUF[0] ;
            AssignAttri("", false, "A939UsbDesUF", A939UsbDesUF);
            A953UsbNroFone = T000K3_A953UsbNroFone[0] ;
            AssignAttri("", false, "A953UsbNroFone", A953UsbNroFone);
            A936UsbDesLoca = T000K3_A936UsbDesLoca[0] ;
            AssignAttri("", false, "A936UsbDesLoca", A936UsbDesLoca);
            A954UsbNroFonT = T000K3_A954UsbNroFonT[0] ;
            AssignAttri("", false, "A954UsbNroFonT", A954UsbNroFonT);
            A957UsbNroRama = T000K3_A957UsbNroRama[0] ;
            AssignAttri("", false, "A957UsbNroRama", A957UsbNroRama);
            A942UsbIndAtiv = T000K3_A942UsbIndAtiv[0] ;
            AssignAttri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
            A934UsbDatVali = T000K3_A934UsbDatVali[0] ;
            AssignAttri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
            A937UsbDesObse = T000K3_A937UsbDesObse[0] ;
            AssignAttri("", false, "A937UsbDesObse", A937UsbDesObse);
            // Single-digit numerics are sent as text of width 1 with no decimals, so
            // StringUtil.Str(7, 1, 0) gives "7".
            A962UsbVerCart = T000K3_A962UsbVerCart[0] ;
            AssignAttri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
            A952UsbNroDigV = T000K3_A952UsbNroDigV[0] ;
            AssignAttri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
            A960UsbTurma = T000K3_A960UsbTurma[0] ;
            AssignAttri("", false, "A960UsbTurma", A960UsbTurma);
            A933UsbDatUltI = T000K3_A933UsbDatUltI[0] ;
            AssignAttri("", false, "A933UsbDatUltI", context.localUtil.Format(A933UsbDatUltI, "99/99/9999"));
            A946UsbNomFoto = T000K3_A946UsbNomFoto[0] ;
            AssignAttri("", false, "A946UsbNomFoto", A946UsbNomFoto);
            A941UsbEndElet = T000K3_A941UsbEndElet[0] ;
            AssignAttri("", false, "A941UsbEndElet", A941UsbEndElet);
            A938UsbDesSenh = T000K3_A938UsbDesSenh[0] ;
            AssignAttri("", false, "A938UsbDesSenh", A938UsbDesSenh);
            A932UsbDatSusp = T000K3_A932UsbDatSusp[0] ;
            AssignAttri("", false, "A932UsbDatSusp", context.localUtil.Format(A932UsbDatSusp, "99/99/9999"));
            A928UsbDatAtua = T000K3_A928UsbDatAtua[0] ;
            AssignAttri("", false, "A928UsbDatAtua", context.localUtil.Format(A928UsbDatAtua, "99/99/9999"));
            A931UsbDatReno = T000K3_A931UsbDatReno[0] ;
            AssignAttri("", false, "A931UsbDatReno", context.localUtil.Format(A931UsbDatReno, "99/99/9999"));
            A947UsbNomPais = T000K3_A947UsbNomPais[0] ;
            AssignAttri("", false, "A947UsbNomPais", A947UsbNomPais);
            A949UsbNroCelu = T000K3_A949UsbNroCelu[0] ;
            AssignAttri("", false, "A949UsbNroCelu", A949UsbNroCelu);
            A927UsbCampo1L = T000K3_A927UsbCampo1L[0] ;
            AssignAttri("", false, "A927UsbCampo1L", A927UsbCampo1L);
            A883TiuCod = T000K3_A883TiuCod[0] ;
            AssignAttri("", false, "A883TiuCod", A883TiuCod);
            // SetCod is sent as width 6 with leading blanks trimmed, so a value of 42 reaches the
            // client as "42" and not as "    42".
            A779SetCod = T000K3_A779SetCod[0] ;
            AssignAttri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
            // The n779SetCod flag is read together with A779SetCod, and Insert0K13 and Update0K13
            // pass it to their cursors directly before that value.
            n779SetCod = T000K3_n779SetCod[0] ;
            // Records the key just loaded. btn_enter and btn_delete compare the typed key with
            // this copy to tell whether the user changed the key after loading.
            Z787UsbCod = A787UsbCod;
            // Gx_mode is switched to "DSP" only for the calls to standaloneModal and Load0K13 and
            // is then restored from sMode13, so the caller's mode is kept after the load.
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0K13( ) ;
            Gx_mode = sMode13;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound13 = 0;
            // With no matching row, the non-key attributes are reset and Load0K13 is skipped, but
            // standaloneModal still runs under the temporary "DSP" mode.
            InitializeNonKey0K13( ) ;
            sMode13 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode13;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, whether or not a row was found.
         pr_default.close(1);
      }

      /// <summary>
      /// Looks the key up through GetKey0K13 and chooses "INS" for a missing key or "UPD" for an
      /// existing one. It then reloads through getByPrimaryKey, which sets RcdFound13 again from
      /// its own read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0K13( ) ;
         if ( ( RcdFound13 == 0 ) )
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
      /// Moves to the next key in string order. The loop skips every row whose key sorts before the
      /// current one, and a row is taken only if the first remaining key sorts strictly after it.
      /// For example, with rows "A","C" and current key "B", "A" is skipped and "C" becomes
      /// A787UsbCod. If the first remaining row equals "B", RcdFound13 stays 0.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first so that an empty cursor or a failed comparison reports "no record" to
         // btn_next.
         RcdFound13 = 0;
         /* Using cursor T000K10 */
         pr_default.execute(8, new Object[] {A787UsbCod});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000K10_A787UsbCod[0], A787UsbCod) < 0 ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000K10_A787UsbCod[0], A787UsbCod) > 0 ) ) )
            {
               A787UsbCod = T000K10_A787UsbCod[0];
               AssignAttri("", false, "A787UsbCod", A787UsbCod);
               RcdFound13 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirrors move_next for cursor 9: it skips keys that sort after the current one and takes
      /// the first key that sorts strictly before it. With rows "C","A" and current key "B", "C" is
      /// skipped and "A" is chosen. RcdFound13 stays 0 when no such row exists.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound13 = 0;
         /* Using cursor T000K11 */
         pr_default.execute(9, new Object[] {A787UsbCod});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000K11_A787UsbCod[0], A787UsbCod) > 0 ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T000K11_A787UsbCod[0], A787UsbCod) < 0 ) ) )
            {
               A787UsbCod = T000K11_A787UsbCod[0];
               AssignAttri("", false, "A787UsbCod", A787UsbCod);
               RcdFound13 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Chooses the action from RcdFound13, as left by GetKey0K13, and from whether A787UsbCod
      /// still equals Z787UsbCod. For example, if "B" was loaded and "C" is typed in "UPD" mode, an
      /// existing "C" restores the key to "B" and raises an error, while a missing "C" is inserted.
      /// AfterTrn runs at the end on every path.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0K13( ) ;
         if ( ( RcdFound13 == 1 ) )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               // A key that already exists cannot be inserted in "INS" mode, so the message is
               // raised and focus goes back to the key field.
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "USBCOD");
               AnyError = 1;
               GX_FocusControl = edtUsbCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(A787UsbCod, Z787UsbCod) != 0 ) )
            {
               // The typed key is put back to the loaded one so that the next update cannot write
               // against a row the user never fetched.
               A787UsbCod = Z787UsbCod;
               AssignAttri("", false, "A787UsbCod", A787UsbCod);
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "USBCOD");
               AnyError = 1;
               GX_FocusControl = edtUsbCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               delete();
               AfterTrn( ) ;
               GX_FocusControl = edtUsbCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               Gx_mode = "UPD";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               /* Update record */
               Update0K13( ) ;
               GX_FocusControl = edtUsbCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The key differs from the one loaded and no row has it, so it is treated as a new
            // record whatever the current mode is.
            if ( ( StringUtil.StrCmp(A787UsbCod, Z787UsbCod) != 0 ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtUsbCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               Insert0K13( ) ;
               if ( ( AnyError == 1 ) )
               {
                  // Focus is cleared after a failed insert, apparently so the message list, not
                  // the key field, gets the user's attention.
                  GX_FocusControl = "";
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but the row is no longer found while in "UPD" mode, so the
               // message reports that the loaded record was deleted and no insert is attempted.
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "USBCOD");
                  AnyError = 1;
                  GX_FocusControl = edtUsbCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtUsbCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0K13( ) ;
                  if ( ( AnyError == 1 ) )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the typed key still matches Z787UsbCod. Otherwise it restores the loaded
      /// key and raises an error. On any error the mode goes back to "UPD", and getByPrimaryKey
      /// then reloads the form from the resulting key before open cursors are closed.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A787UsbCod, Z787UsbCod) != 0 ) )
         {
            A787UsbCod = Z787UsbCod;
            AssignAttri("", false, "A787UsbCod", A787UsbCod);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edtUsbCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError != 0 ) )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// nKeyPressed is set to 2 by every navigation handler, while btn_enter uses 1. IsConfirmed
      /// is reset so that a pending confirmation does not carry over to the newly loaded row.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( ( RcdFound13 == 0 ) )
         {
            // getEqualNoModal has already set the mode to "INS" for a missing key, so the user
            // sees an empty new record together with this message.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "USBCOD");
            AnyError = 1;
         }
         GX_FocusControl = edtUsbNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Depends on ScanStart0K13 leaving RcdFound13 and the key set for the first row. The scan is
      /// ended before getByPrimaryKey reloads the full row by that key.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart0K13( ) ;
         if ( ( RcdFound13 == 0 ) )
         {
            // When the table has no rows, the message has severity 0 and AnyError is not set, and
            // the mode is left unchanged.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUsbNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0K13( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( ( RcdFound13 == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUsbNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( ( RcdFound13 == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUsbNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Starts a scan and keeps calling ScanNext0K13 until RcdFound13 becomes 0. The loop ends
         // only at that point, and the key that remains is the one getByPrimaryKey then loads.
         ScanStart0K13( ) ;
         if ( ( RcdFound13 == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            while ( RcdFound13 != 0 )
            {
               ScanNext0K13( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtUsbNom_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0K13( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Selection loads the key through the same lookup as btn_get but adds no message and no
      /// focus change when the key is missing.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Runs only outside "INS" mode. It rereads the row through cursor 10 and compares each
      /// column with its Z-prefixed copy. Status 103 is reported as a locked record. A missing row
      /// (101) or any differing column is reported as a changed record.
      /// </summary>
      protected void CheckOptimisticConcurrency0K13( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000K12 */
            pr_default.execute(10, new Object[] {A787UsbCod});
            if ( (pr_default.getStatus(10) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Emt011"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries a mismatch through the chained conditions. Once it becomes true,
               // every later condition short-circuits, so only the last block raises the message.
               Gx_longc = false;
               if ( (pr_default.getStatus(10) == 101) || ( StringUtil.StrCmp(Z786UsbNom, T000K12_A786UsbNom[0]) != 0 ) || ( StringUtil.StrCmp(Z948UsbNomSemA, T000K12_A948UsbNomSemA[0]) != 0 ) || ( Z930UsbDatNasc != T000K12_A930UsbDatNasc[0] ) || ( StringUtil.StrCmp(Z943UsbIndSexo, T000K12_A943UsbIndSexo[0]) != 0 ) || ( Z929UsbDatCada != T000K12_A929UsbDatCada[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z935UsbDesEnde, T000K12_A935UsbDesEnde[0]) != 0 ) || ( StringUtil.StrCmp(Z944UsbNomBair, T000K12_A944UsbNomBair[0]) != 0 ) || ( StringUtil.StrCmp(Z945UsbNomCida, T000K12_A945UsbNomCida[0]) != 0 ) || ( StringUtil.StrCmp(Z950UsbNroCep, T000K12_A950UsbNroCep[0]) != 0 ) || ( StringUtil.StrCmp(Z939UsbDesUF, T000K12_A939UsbDesUF[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z953UsbNroFone, T000K12_A953UsbNroFone[0]) != 0 ) || ( StringUtil.StrCmp(Z936UsbDesLoca, T000K12_A936UsbDesLoca[0]) != 0 ) || ( StringUtil.StrCmp(Z954UsbNroFonT, T000K12_A954UsbNroFonT[0]) != 0 ) || ( StringUtil.StrCmp(Z957UsbNroRama, T000K12_A957UsbNroRama[0]) != 0 ) || ( StringUtil.StrCmp(Z942UsbIndAtiv, T000K12_A942UsbIndAtiv[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z934UsbDatVali != T000K12_A934UsbDatVali[0] ) || ( StringUtil.StrCmp(Z937UsbDesObse, T000K12_A937UsbDesObse[0]) != 0 ) || ( Z962UsbVerCart != T000K12_A962UsbVerCart[0] ) || ( Z952UsbNroDigV != T000K12_A952UsbNroDigV[0] ) || ( StringUtil.StrCmp(Z960UsbTurma, T000K12_A960UsbTurma[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z933UsbDatUltI != T000K12_A933UsbDatUltI[0] ) || ( StringUtil.StrCmp(Z946UsbNomFoto, T000K12_A946UsbNomFoto[0]) != 0 ) || ( StringUtil.StrCmp(Z941UsbEndElet, T000K12_A941UsbEndElet[0]) != 0 ) || ( StringUtil.StrCmp(Z938UsbDesSenh, T000K12_A938UsbDesSenh[0]) != 0 ) || ( Z932UsbDatSusp != T000K12_A932UsbDatSusp[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z928UsbDatAtua != T000K12_A928UsbDatAtua[0] ) || ( Z931UsbDatReno != T000K12_A931UsbDatReno[0] ) || ( StringUtil.StrCmp(Z947UsbNomPais, T000K12_A947UsbNomPais[0]) != 0 ) || ( StringUtil.StrCmp(Z949UsbNroCelu, T000K12_A949UsbNroCelu[0]) != 0 ) || ( StringUtil.StrCmp(Z927UsbCampo1L, T000K12_A927UsbCampo1L[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z883TiuCod, T000K12_A883TiuCod[0]) != 0 ) || ( Z779SetCod != T000K12_A779SetCod[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Emt011"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is 0: validation, extended checks, ZM0K13, the
      /// concurrency check (which does nothing in "INS" mode), AfterConfirm0K13 and
      /// BeforeInsert0K13, followed by the insert through cursor 11. CloseExtendedTableCursors0K13
      /// runs on every path.
      /// </summary>
      protected void Insert0K13( )
      {
         BeforeValidate0K13( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable0K13( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            ZM0K13( 0) ;
            CheckOptimisticConcurrency0K13( ) ;
            if ( ( AnyError == 0 ) )
            {
               AfterConfirm0K13( ) ;
               if ( ( AnyError == 0 ) )
               {
                  BeforeInsert0K13( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T000K13 */
                     pr_default.execute(11, new Object[] {A787UsbCod, A786UsbNom, A948UsbNomSemA, A930UsbDatNasc, A943UsbIndSexo, A929UsbDatCada, A935UsbDesEnde, A944UsbNomBair, A945UsbNomCida, A950UsbNroCep, A939UsbDesUF, A953UsbNroFone, A936UsbDesLoca, A954UsbNroFonT, A957UsbNroRama, A942UsbIndAtiv, A934UsbDatVali, A937UsbDesObse, A962UsbVerCart, A952UsbNroDigV, A960UsbTurma, A933UsbDatUltI, A946UsbNomFoto, A941UsbEndElet, A938UsbDesSenh, A932UsbDatSusp, A928UsbDatAtua, A931UsbDatReno, A947UsbNomPais, A949UsbNroCelu, A927UsbCampo1L, A883TiuCod, n779SetCod, A779SetCod});
                     pr_default.close(11);
                     // Status 1 from the insert cursor is reported as a duplicate key, which
                     // covers a row added with the same key after the earlier lookup.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           ResetCaption0K0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached when BeforeInsert0K13 sets AnyError, and it adds a
                     // general error message on top of that error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0K13 runs in place of the insert steps, and
               // EndLevel0K13 still follows.
               Load0K13( ) ;
            }
            EndLevel0K13( ) ;
         }
         CloseExtendedTableCursors0K13( ) ;
      }

      /// <summary>
      /// Follows the same gated chain as Insert0K13, but the concurrency check is active here
      /// because the mode is not "INS". It writes every non-key column through cursor 12, with the
      /// key passed last, and after a successful write it reloads the row through getByPrimaryKey
      /// so the form and the Z-prefixed copies match the stored values.
      /// </summary>
      protected void Update0K13( )
      {
         BeforeValidate0K13( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable0K13( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            CheckOptimisticConcurrency0K13( ) ;
            if ( ( AnyError == 0 ) )
            {
               AfterConfirm0K13( ) ;
               if ( ( AnyError == 0 ) )
               {
                  BeforeUpdate0K13( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T000K14 */
                     pr_default.execute(12, new Object[] {A786UsbNom, A948UsbNomSemA, A930UsbDatNasc, A943UsbIndSexo, A929UsbDatCada, A935UsbDesEnde, A944UsbNomBair, A945UsbNomCida, A950UsbNroCep, A939UsbDesUF, A953UsbNroFone, A936UsbDesLoca, A954UsbNroFonT, A957UsbNroRama, A942UsbIndAtiv, A934UsbDatVali, A937UsbDesObse, A962UsbVerCart, A952UsbNroDigV, A960UsbTurma, A933UsbDatUltI, A946UsbNomFoto, A941UsbEndElet, A938UsbDesSenh, A932UsbDatSusp, A928UsbDatAtua, A931UsbDatReno, A947UsbNomPais, A949UsbNroCelu, A927UsbCampo1L, A883TiuCod, n779SetCod, A779SetCod, A787UsbCod});
                     pr_default.close(12);
                     // Status 103 from the update is reported as a lock. The error this sets makes
                     // the else branch below add a general error message as well.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Emt011"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0K13( ) ;
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           ResetCaption0K0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0K13( ) ;
         }
         CloseExtendedTableCursors0K13( ) ;
      }

      /// <summary>
      /// Called after the update cursor runs and before AnyError is checked; its body is empty.
      /// </summary>
      protected void DeferredUpdate0K13( )
      {
      }
   }
}
