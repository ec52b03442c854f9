/*
 * Validates, looks up, checks for concurrent change, and inserts, updates or deletes rows of one
 * transaction level, keyed by A57AssNro, A11AexNroExer, A31AsfNroSequ and A34AsfTipFasc, whose
 * rows are shown in grid 85. The A fields hold the current values, and the Z fields hold the
 * values as read. O29AsfNroDocu keeps the document number as loaded. AnyError gates every later
 * step. Insert57143 and Update57143 validate with CheckExtendedTable57143, then compare against
 * the stored row and run the write. Cursor 0, opened by the concurrency check, is closed by
 * EndLevel57143, so the two must run as a pair. getByPrimaryKey57143 reloads a row and pushes each
 * field to the client through the AJAX context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void CheckExtendedTable57143( )
      {
         // The value is stored and sent to the client before standaloneModal57143 runs, so that
         // method sees it already set.
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal57143( ) ;
         // The date checks against the receiving period only add notes with severity 0 and leave
         // AnyError untouched, so the row can still be saved. For example, if A24AsfDatPrev falls
         // before A8AexDatInic, the user sees the note but the insert continues.
         if ( ( A24AsfDatPrev < A8AexDatInic ) || ( A23AsfDatEfet < A8AexDatInic ) )
         {
            GX_msglist.addItem("Nota: Data anterior ao início do recebimento", 0, "");
         }
         if ( ( A24AsfDatPrev > A7AexDatFimR ) || ( A23AsfDatEfet > A7AexDatFimR ) )
         {
            GX_msglist.addItem("Nota: Data superior ao fim do recebimento", 0, "");
         }
         // A sequence of zero is a hard error, because AnyError = 1 stops Insert57143 and
         // Update57143 before any write.
         if ( (0==A31AsfNroSequ) )
         {
            GX_msglist.addItem("Informe o número da sequencia", 1, "");
            AnyError = 1;
         }
         // Only the exact strings "S" and "N" pass this check; any other value, including an empty
         // one, fails it.
         if ( ! ( ( StringUtil.StrCmp(A27AsfIndFasc, "S") == 0 ) || ( StringUtil.StrCmp(A27AsfIndFasc, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Informe S-Sim ou N-Não", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A26AsfIndAuse, "S") == 0 ) || ( StringUtil.StrCmp(A26AsfIndAuse, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Ausência de publicação fora da faixa", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // O29AsfNroDocu holds the number as loaded by getByPrimaryKey57143. A change to any
         // positive number is refused, while clearing it to 0 is allowed. For example, a row
         // loaded with 150 and changed to 200 is rejected, but changed to 0 it passes.
         if ( ( A29AsfNroDocu != O29AsfNroDocu ) && ( A29AsfNroDocu > 0 ) )
         {
            GX_msglist.addItem("Não é possível substituir o número do documento", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors57143( )
      {
      }

      protected void enableDisable57143( )
      {
      }

      /// <summary>
      /// Sets RcdFound143 to 1 when any row matches the full four-part key and to 0 on status 101.
      /// It loads no field values, and it closes cursor 19 before returning.
      /// </summary>
      protected void GetKey57143( )
      {
         pr_default.execute(19, new Object[] {A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound143 = 1;
         }
         else
         {
            RcdFound143 = 0;
         }
         pr_default.close(19);
      }

      protected void getByPrimaryKey57143( )
      {
         pr_default.execute(1, new Object[] {A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc});
         // The found test compares only the first two key values with the row read. A31AsfNroSequ
         // and A34AsfTipFasc are then overwritten from that row rather than checked.
         if ( (pr_default.getStatus(1) != 101) && ( T00573_A57AssNro[0] == A57AssNro ) && ( StringUtil.StrCmp(T00573_A11AexNroExer[0], A11AexNroExer) == 0 ) )
         {
            ZM57143( 16) ;
            RcdFound143 = 1;
            InitializeNonKey57143( ) ;
            A31AsfNroSequ = T00573_A31AsfNroSequ[0];
            // Numbers go to the client as Str with a fixed width, then LTrim. For example, a
            // sequence of 7 becomes "  7" and then "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31AsfNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A31AsfNroSequ), 3, 0)));
            A34AsfTipFasc = T00573_A34AsfTipFasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34AsfTipFasc", A34AsfTipFasc);
            A27AsfIndFasc = T00573_A27AsfIndFasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27AsfIndFasc", A27AsfIndFasc);
            A24AsfDatPrev = T00573_A24AsfDatPrev[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24AsfDatPrev", context.localUtil.Format(A24AsfDatPrev, "99/99/9999"));
            A23AsfDatEfet = T00573_A23AsfDatEfet[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23AsfDatEfet", context.localUtil.Format(A23AsfDatEfet, "99/99/9999"));
            A30AsfNroEdic = T00573_A30AsfNroEdic[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30AsfNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A30AsfNroEdic), 5, 0)));
            A33AsfNroVolu = T00573_A33AsfNroVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33AsfNroVolu", A33AsfNroVolu);
            A28AsfNroAno = T00573_A28AsfNroAno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28AsfNroAno", StringUtil.LTrim( StringUtil.Str( (decimal)(A28AsfNroAno), 4, 0)));
            A25AsfDesPeri = T00573_A25AsfDesPeri[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25AsfDesPeri", A25AsfDesPeri);
            A32AsfNroUltD = T00573_A32AsfNroUltD[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32AsfNroUltD", StringUtil.LTrim( StringUtil.Str( (decimal)(A32AsfNroUltD), 3, 0)));
            A22AsfDatDesc = T00573_A22AsfDatDesc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22AsfDatDesc", context.localUtil.Format(A22AsfDatDesc, "99/99/9999"));
            A20AsfCampo1L = T00573_A20AsfCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20AsfCampo1L", A20AsfCampo1L);
            A21AsfCampo2L = T00573_A21AsfCampo2L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21AsfCampo2L", A21AsfCampo2L);
            A26AsfIndAuse = T00573_A26AsfIndAuse[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26AsfIndAuse", A26AsfIndAuse);
            A29AsfNroDocu = T00573_A29AsfNroDocu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29AsfNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A29AsfNroDocu), 6, 0)));
            // The loaded document number becomes the baseline that CheckExtendedTable57143
            // compares against to forbid replacing it.
            O29AsfNroDocu = A29AsfNroDocu;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29AsfNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A29AsfNroDocu), 6, 0)));
            // The key Z copies record the row just read, so that later concurrency checks and
            // writes refer to this row.
            Z57AssNro = A57AssNro;
            Z11AexNroExer = A11AexNroExer;
            Z31AsfNroSequ = A31AsfNroSequ;
            Z34AsfTipFasc = A34AsfTipFasc;
            // The mode is switched to "DSP" only while standaloneModal57143 and Load57143 run. The
            // caller's mode is then restored from sMode143, so a pending insert or update keeps
            // its mode.
            sMode143 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal57143( ) ;
            Load57143( ) ;
            Gx_mode = sMode143;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When nothing is found, the non-key fields are cleared and standaloneModal57143 still
            // runs in "DSP" mode. The key fields the caller set are left as they are.
            RcdFound143 = 0;
            InitializeNonKey57143( ) ;
            sMode143 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal57143( ) ;
            Gx_mode = sMode143;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// In "INS" mode there is no stored row to compare, so the method does nothing. Otherwise it
      /// reads the row through cursor 0 and leaves that cursor open for EndLevel57143 to close.
      /// </summary>
      protected void CheckOptimisticConcurrency57143( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.execute(0, new Object[] {A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc});
            if ( (pr_default.getStatus(0) == 103) )
            {
               // Status 103 is reported as a locked record, and the field comparison is skipped.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet008"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries a detected difference across the three split conditions. Any
               // mismatch between a Z copy and the row read, or status 101 (no row), ends in the
               // single "was changed" message. For example, if another user changed only
               // A21AsfCampo2L, the third condition alone triggers it.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z27AsfIndFasc, T00572_A27AsfIndFasc[0]) != 0 ) || ( Z24AsfDatPrev != T00572_A24AsfDatPrev[0] ) || ( Z23AsfDatEfet != T00572_A23AsfDatEfet[0] ) || ( Z30AsfNroEdic != T00572_A30AsfNroEdic[0] ) || ( StringUtil.StrCmp(Z33AsfNroVolu, T00572_A33AsfNroVolu[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z28AsfNroAno != T00572_A28AsfNroAno[0] ) || ( StringUtil.StrCmp(Z25AsfDesPeri, T00572_A25AsfDesPeri[0]) != 0 ) || ( Z32AsfNroUltD != T00572_A32AsfNroUltD[0] ) || ( Z22AsfDatDesc != T00572_A22AsfDatDesc[0] ) || ( StringUtil.StrCmp(Z20AsfCampo1L, T00572_A20AsfCampo1L[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z21AsfCampo2L, T00572_A21AsfCampo2L[0]) != 0 ) || ( StringUtil.StrCmp(Z26AsfIndAuse, T00572_A26AsfIndAuse[0]) != 0 ) || ( Z29AsfNroDocu != T00572_A29AsfNroDocu[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet008"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      protected void Insert57143( )
      {
         BeforeValidate57143( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable57143( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM57143 is called with 0 before the concurrency check and the write.
            ZM57143( 0) ;
            CheckOptimisticConcurrency57143( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm57143( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert57143( ) ;
                  if ( AnyError == 0 )
                  {
                     // The insert passes all 17 columns, key values first. Status 1 is reported as
                     // a duplicate primary key.
                     pr_default.execute(20, new Object[] {A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc, A27AsfIndFasc, A24AsfDatPrev, A23AsfDatEfet, A30AsfNroEdic, A33AsfNroVolu, A28AsfNroAno, A25AsfDesPeri, A32AsfNroUltD, A22AsfDatDesc, A20AsfCampo1L, A21AsfCampo2L, A26AsfIndAuse, A29AsfNroDocu});
                     pr_default.close(20);
                     if ( (pr_default.getStatus(20) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load57143 runs instead of the write.
               Load57143( ) ;
            }
            // EndLevel57143 runs whenever validation passed, even if a later step failed, so
            // cursor 0 is closed and the error cleanup applies.
            EndLevel57143( ) ;
         }
         CloseExtendedTableCursors57143( ) ;
      }

      protected void Update57143( )
      {
         BeforeValidate57143( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable57143( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency57143( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm57143( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate57143( ) ;
                  if ( AnyError == 0 )
                  {
                     // The update passes the 13 non-key values first and the four key values last,
                     // in that order. Reordering this array would write fields into the wrong
                     // columns.
                     pr_default.execute(21, new Object[] {A27AsfIndFasc, A24AsfDatPrev, A23AsfDatEfet, A30AsfNroEdic, A33AsfNroVolu, A28AsfNroAno, A25AsfDesPeri, A32AsfNroUltD, A22AsfDatDesc, A20AsfCampo1L, A21AsfCampo2L, A26AsfIndAuse, A29AsfNroDocu, A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc});
                     pr_default.close(21);
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet008"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate57143( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is re-read, so the fields,
                           // O29AsfNroDocu and the key Z copies match what is now stored.
                           getByPrimaryKey57143( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel57143( ) ;
         }
         CloseExtendedTableCursors57143( ) ;
      }

      protected void DeferredUpdate57143( )
      {
      }

      /// <summary>
      /// Deletion skips CheckExtendedTable57143, so field rules such as the S/N checks do not block
      /// removing a row. Only the concurrency check and OnDeleteControls57143 can stop it.
      /// </summary>
      protected void Delete57143( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate57143( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency57143( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm57143 is called even when OnDeleteControls57143 has set AnyError. The
            // delete statement itself still runs only when AnyError is 0.
            OnDeleteControls57143( ) ;
            AfterConfirm57143( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete57143( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(22, new Object[] {A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc});
                  pr_default.close(22);
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // sMode143 is taken after the mode was set to "DLT", so Gx_mode is still "DLT" when the
         // method returns.
         sMode143 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel57143( ) ;
         Gx_mode = sMode143;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Two rules block a delete. The first is a positive document number in "DLT" mode. The
      /// second is any row found by cursor 23 for the same four-part key, which is reported as a
      /// referenced record.
      /// </summary>
      protected void OnDeleteControls57143( )
      {
         standaloneModal57143( ) ;
         if ( AnyError == 0 )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) && ( A29AsfNroDocu > 0 ) )
            {
               GX_msglist.addItem("Este fascículo possui um documento indexado", 1, "");
               AnyError = 1;
            }
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(23, new Object[] {A57AssNro, A11AexNroExer, A31AsfNroSequ, A34AsfTipFasc});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição Fascículo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
         }
      }

      protected void EndLevel57143( )
      {
         // Cursor 0 is opened only by CheckOptimisticConcurrency57143 outside "INS" mode, so it is
         // closed under the same condition.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         // On any error, context.wjLoc is cleared and context.nUserReturn is reset to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 24 on the first two key values and loads the first row's sequence and type.
      /// Callers loop on RcdFound143 with ScanNext57143.
      /// </summary>
      protected void ScanStart57143( )
      {
         pr_default.execute(24, new Object[] {A57AssNro, A11AexNroExer});
         RcdFound143 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound143 = 1;
            A31AsfNroSequ = T005726_A31AsfNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31AsfNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A31AsfNroSequ), 3, 0)));
            A34AsfTipFasc = T005726_A34AsfTipFasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34AsfTipFasc", A34AsfTipFasc);
         }
      }

      protected void ScanNext57143( )
      {
         pr_default.readNext(24);
         // RcdFound143 is reset before each test, so a loop on it stops at the first read that
         // returns status 101.
         RcdFound143 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound143 = 1;
            A31AsfNroSequ = T005726_A31AsfNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31AsfNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A31AsfNroSequ), 3, 0)));
            A34AsfTipFasc = T005726_A34AsfTipFasc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34AsfTipFasc", A34AsfTipFasc);
         }
      }

      protected void ScanEnd57143( )
      {
         pr_default.close(1);
      }

      protected void AfterConfirm57143( )
      {
      }

      protected void BeforeInsert57143( )
      {
      }

      protected void BeforeUpdate57143( )
      {
      }

      protected void BeforeDelete57143( )
      {
      }

      protected void BeforeComplete57143( )
      {
      }

      protected void BeforeValidate57143( )
      {
      }

      protected void DisableAttributes57143( )
      {
         // Each field's control is disabled by name through its current edt*_Internalname. Those
         // names carry the row suffix set last by AddRow57143, so this acts on that grid row.
         edtAsfNroSequ_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroSequ_Enabled), 5, 0)));
         edtAsfTipFasc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfTipFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfTipFasc_Enabled), 5, 0)));
         edtAsfDatPrev_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDatPrev_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDatPrev_Enabled), 5, 0)));
         edtAsfDatEfet_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDatEfet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDatEfet_Enabled), 5, 0)));
         edtAsfNroEdic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroEdic_Enabled), 5, 0)));
         edtAsfNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroVolu_Enabled), 5, 0)));
         edtAsfNroAno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroAno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroAno_Enabled), 5, 0)));
         edtAsfDesPeri_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDesPeri_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDesPeri_Enabled), 5, 0)));
         edtAsfNroUltD_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroUltD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroUltD_Enabled), 5, 0)));
         edtAsfDatDesc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfDatDesc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfDatDesc_Enabled), 5, 0)));
         edtAsfCampo1L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfCampo1L_Enabled), 5, 0)));
         edtAsfCampo2L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfCampo2L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfCampo2L_Enabled), 5, 0)));
         edtAsfIndFasc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfIndFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfIndFasc_Enabled), 5, 0)));
         edtAsfIndAuse_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfIndAuse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfIndAuse_Enabled), 5, 0)));
         edtAsfNroDocu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAsfNroDocu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAsfNroDocu_Enabled), 5, 0)));
      }

      protected void AddRow57143( )
      {
         // The row counter is advanced before the names are built, so the first call after a reset
         // of nGXsfl_85_idx to 0 makes row 1.
         nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
         // The index is left-padded to four digits. For example, row 7 gives Str "   7", LTrim "7"
         // and PadL "0007", so the sequence control becomes "ASFNROSEQU_0007".
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_143_Internalname = "vNRCDDELETED_143_"+sGXsfl_85_idx;
         edtAsfNroSequ_Internalname = "ASFNROSEQU_"+sGXsfl_85_idx;
         edtAsfTipFasc_Internalname = "ASFTIPFASC_"+sGXsfl_85_idx;
         edtAsfDatPrev_Internalname = "ASFDATPREV_"+sGXsfl_85_idx;
         edtAsfDatEfet_Internalname = "ASFDATEFET_"+sGXsfl_85_idx;
         edtAsfNroEdic_Internalname = "ASFNROEDIC_"+sGXsfl_85_idx;
         edtAsfNroVolu_Internalname = "ASFNROVOLU_"+sGXsfl_85_idx;
         edtAsfNroAno_Internalname = "ASFNROANO_"+sGXsfl_85_idx;
         edtAsfDesPeri_Internalname = "ASFDESPERI_"+sGXsfl_85_idx;
         edtAsfNroUltD_Internalname = "ASFNROULTD_"+sGXsfl_85_idx;
         edtAsfDatDesc_Internalname = "ASFDATDESC_"+sGXsfl_85_idx;
         edtAsfCampo1L_Internalname = "ASFCAMPO1L_"+sGXsfl_85_idx;
         edtAsfCampo2L_Internalname = "ASFCAMPO2L_"+sGXsfl_85_idx;
         edtAsfIndFasc_Internalname = "ASFINDFASC_"+sGXsfl_85_idx;
         edtAsfIndAuse_Internalname = "ASFINDAUSE_"+sGXsfl_85_idx;
         edtAsfNroDocu_Internalname = "ASFNRODOCU_"+sGXsfl_85_idx;
         // SendRow57143 runs only after every internal name carries the new suffix, so the row's
         // controls are emitted with matching names.
         SendRow57143( ) ;
      }

   }

}
