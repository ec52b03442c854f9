/*
 * Loads, scans, inserts, updates and deletes the rows of one grid level whose key is DocNro,
 * DviNroItem and DviNroVinc, using numbered cursors on pr_default and pushing each changed value
 * to the browser through ajax_rsp_assign_attri. Writes run as a chain of steps that all share the
 * AnyError flag: once a step sets it to 1, the later steps are skipped and EndLevel4353 finishes
 * the level. Gx_mode decides which checks run, RcdFound53 carries the found flag out of lookups
 * and scans, and the Z fields keep the loaded values that CheckOptimisticConcurrency4353 compares
 * against the database.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class timt081 : GXDataArea,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Answers an Ajax request for the description path of a type and repository pair. It writes
      /// a JavaScript array literal straight to the response: a match gives new Array( new
      /// Array("path")), and no match gives new Array( new Array(""),101), so the client can tell
      /// an empty path from a missing row.
      /// </summary>
      protected void gxLoad_20( int A258DocNro ,
                                int A301DviNroItem ,
                                short A302DviNroVinc ,
                                string A303DviTipArqu ,
                                int A1080DviNroRepo )
      {
         /* Using cursor T004340 */
         pr_default.execute(30, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
         // A status of 101 is the not-found case here, so values are only copied when a row came
         // back.
         if ( (pr_default.getStatus(30) != 101) )
         {
            A1082DviDscCami = T004340_A1082DviDscCami[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
            n1082DviDscCami = T004340_n1082DviDscCami[0];
         }
         else
         {
            // With no matching row, the attribute is reset to an empty string and its null flag to
            // false, so no value from an earlier row remains.
            A1082DviDscCami = "";
            n1082DviDscCami = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1082DviDscCami))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(30) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(30);
      }

      /// <summary>
      /// Only checks whether a row with the current three key values exists and sets RcdFound53 to
      /// 1 or 0; it loads no fields.
      /// </summary>
      protected void GetKey4353( )
      {
         pr_default.execute(31, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound53 = 1;
         }
         else
         {
            RcdFound53 = 0;
         }
         pr_default.close(31);
      }

      /// <summary>
      /// Loads the row for the current keys into the A fields and echoes each one to the client. On
      /// a match it also copies the keys into the Z fields, which mark what was loaded.
      /// </summary>
      protected void getByPrimaryKey4353( )
      {
         /* Using cursor T00433 */
         pr_default.execute(1, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
         // The match test compares only DocNro and DviNroItem of the first returned row with the
         // requested values.
         if ( ( pr_default.getStatus(1) != 101 ) && ( T00433_A258DocNro[0] == A258DocNro ) && ( T00433_A301DviNroItem[0] == A301DviNroItem ) )
         {
            ZM4353( 18) ;
            RcdFound53 = 1;
            InitializeNonKey4353( ) ;
            A302DviNroVinc = T00433_A302DviNroVinc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
            A303DviTipArqu = T00433_A303DviTipArqu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
            A300DviNomArqu = T00433_A300DviNomArqu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
            A299DviDesVinc = T00433_A299DviDesVinc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
            A298DviCampo1L = T00433_A298DviCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A298DviCampo1L", A298DviCampo1L);
            A1080DviNroRepo = T00433_A1080DviNroRepo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1080DviNroRepo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1080DviNroRepo), 5, 0)));
            n1080DviNroRepo = T00433_n1080DviNroRepo[0];
            Z258DocNro = A258DocNro;
            Z301DviNroItem = A301DviNroItem;
            Z302DviNroVinc = A302DviNroVinc;
            // Gx_mode is switched to "DSP" for the time it takes standaloneModal4353 and Load4353
            // to run, then put back, so those calls see display mode whatever mode the caller was
            // in.
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4353( ) ;
            Load4353( ) ;
            Gx_mode = sMode53;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On no match the non-key fields are still reset, so the form never shows values from
            // the previous row.
            RcdFound53 = 0;
            InitializeNonKey4353( ) ;
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4353( ) ;
            Gx_mode = sMode53;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in "INS" mode. Otherwise it rereads the stored row through cursor 0 and compares
      /// it with the Z values kept at load time. Cursor 0 is left open here and closed later in
      /// EndLevel4353.
      /// </summary>
      protected void CheckOptimisticConcurrency4353( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T00432 */
            pr_default.execute(0, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
            // Status 103 is reported as a locked record and stops the operation before any
            // comparison is made.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0062"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // A missing row (101) counts the same as a changed row. Any difference in the four
               // text fields or in DviNroRepo between the Z snapshot and the stored row raises the
               // "was changed" error.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z303DviTipArqu, T00432_A303DviTipArqu[0]) != 0 ) || ( StringUtil.StrCmp(Z300DviNomArqu, T00432_A300DviNomArqu[0]) != 0 ) || ( StringUtil.StrCmp(Z299DviDesVinc, T00432_A299DviDesVinc[0]) != 0 ) || ( StringUtil.StrCmp(Z298DviCampo1L, T00432_A298DviCampo1L[0]) != 0 ) || ( Z1080DviNroRepo != T00432_A1080DviNroRepo[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0062"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is still 0. BeforeInsert4353 may replace the key values
      /// before cursor 32 inserts the row, so the inserted keys can differ from the ones the user
      /// entered.
      /// </summary>
      protected void Insert4353( )
      {
         BeforeValidate4353( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4353( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4353( 0) ;
            CheckOptimisticConcurrency4353( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4353( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4353( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(32, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc, A303DviTipArqu, A300DviNomArqu, A299DviDesVinc, A298DviCampo1L, n1080DviNroRepo, A1080DviNroRepo});
                     pr_default.close(32);
                     // Status 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(32) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // This branch is reached when BeforeInsert4353 has set AnyError.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load4353 runs again, so the form shows data
               // from the current row.
               Load4353( ) ;
            }
            EndLevel4353( ) ;
         }
         CloseExtendedTableCursors4353( ) ;
      }

      /// <summary>
      /// Same gated chain as Insert4353. After a successful update through cursor 33, the row is
      /// reread with getByPrimaryKey4353, which refreshes both the A and the Z fields for the next
      /// concurrency check.
      /// </summary>
      protected void Update4353( )
      {
         BeforeValidate4353( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4353( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4353( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4353( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4353( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(33, new Object[] {A303DviTipArqu, A300DviNomArqu, A299DviDesVinc, A298DviCampo1L, n1080DviNroRepo, A1080DviNroRepo, A258DocNro, A301DviNroItem, A302DviNroVinc});
                     pr_default.close(33);
                     if ( (pr_default.getStatus(33) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0062"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Called after the update whatever its status. If AnyError is already 1 at
                     // this point, the generic unexpected-error message is added as well.
                     DeferredUpdate4353( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey4353( ) ;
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
            EndLevel4353( ) ;
         }
         CloseExtendedTableCursors4353( ) ;
      }

      /// <summary>
      /// Empty hook that Update4353 calls right after the update statement.
      /// </summary>
      protected void DeferredUpdate4353( )
      {
      }

      /// <summary>
      /// Gx_mode is set to "DLT" first, so CheckOptimisticConcurrency4353 compares the row and
      /// EndLevel4353 closes cursor 0.
      /// </summary>
      protected void Delete4353( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4353( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4353( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs before AfterConfirm4353, so the related link and path fields are refreshed for
            // the row that is about to be deleted.
            OnDeleteControls4353( ) ;
            AfterConfirm4353( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4353( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(34, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
                  pr_default.close(34);
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel4353 runs with Gx_mode set to "DLT", and the mode is restored afterwards.
         sMode53 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel4353( ) ;
         Gx_mode = sMode53;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Rereads the URL and path that go with the row's type and repository, and rebuilds the link
      /// behind the open-image control.
      /// </summary>
      protected void OnDeleteControls4353( )
      {
         standaloneModal4353( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T004347 */
            pr_default.execute(35, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
            if ( (pr_default.getStatus(35) != 101) )
            {
               A1081DviDscURL = T004347_A1081DviDscURL[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
               n1081DviDscURL = T004347_n1081DviDscURL[0];
            }
            else
            {
               A1081DviDscURL = "";
               n1081DviDscURL = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
            }
            pr_default.close(35);
            // Type "08" joins the trimmed URL and the trimmed file name, so "X/ " and " doc.pdf"
            // give "X/doc.pdf". Type "09" uses the trimmed file name alone. Any other type leaves
            // AV31Link as it was.
            if ( StringUtil.StrCmp(A303DviTipArqu, "08") == 0 )
            {
               AV31Link = StringUtil.Trim( A1081DviDscURL) + StringUtil.Trim( A300DviNomArqu);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Link", AV31Link);
            }
            else
            {
               if ( StringUtil.StrCmp(A303DviTipArqu, "09") == 0 )
               {
                  AV31Link = StringUtil.Trim( A300DviNomArqu);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Link", AV31Link);
               }
            }
            // The link is formatted and pushed to the client even when AV31Link was not reassigned
            // above.
            edtavImgabrir_Link = formatLink(AV31Link) ;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Link", edtavImgabrir_Link);
            /* Using cursor T004350 */
            pr_default.execute(36, new Object[] {A303DviTipArqu, n1080DviNroRepo, A1080DviNroRepo});
            if ( (pr_default.getStatus(36) != 101) )
            {
               A1082DviDscCami = T004350_A1082DviDscCami[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
               n1082DviDscCami = T004350_n1082DviDscCami[0];
            }
            else
            {
               A1082DviDscCami = "";
               n1082DviDscCami = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
            }
            pr_default.close(36);
         }
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check opened, unless the mode is "INS", because
      /// that check reads nothing in "INS" mode. On error it sets context.wjLoc to empty and
      /// nUserReturn to 0.
      /// </summary>
      protected void EndLevel4353( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 37 on DocNro and DviNroItem and loads the first DviNroVinc. Callers use it as
      /// ScanStart, then ScanNext for as long as RcdFound53 is 1, then ScanEnd, which closes the
      /// cursor.
      /// </summary>
      protected void ScanStart4353( )
      {
         /* Using cursor T004351 */
         pr_default.execute(37, new Object[] {A258DocNro, A301DviNroItem});
         // RcdFound53 is cleared before the status check, so an empty result leaves it at 0.
         RcdFound53 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound53 = 1;
            A302DviNroVinc = T004351_A302DviNroVinc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
         }
      }

      protected void ScanNext4353( )
      {
         // Advances the same cursor. When the rows run out, RcdFound53 drops to 0 and
         // A302DviNroVinc keeps its last value.
         pr_default.readNext(37);
         RcdFound53 = 0;
         if ( (pr_default.getStatus(37) != 101) )
         {
            RcdFound53 = 1;
            A302DviNroVinc = T004351_A302DviNroVinc[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
         }
      }

      protected void ScanEnd4353( )
      {
         pr_default.close(37);
      }

      /// <summary>
      /// Validation before a write. For type "10" the file name field is parsed as a number, so
      /// "123" gives related document 123, and that number is checked through garnorex360. An empty
      /// file name stops the write whatever the type.
      /// </summary>
      protected void AfterConfirm4353( )
      {
         if ( StringUtil.StrCmp(A303DviTipArqu, "10") == 0 )
         {
            // NumberUtil.Val is given "." as the decimal separator, and the cast to int drops any
            // fraction.
            AV37DocNroRelacionado = (int)(NumberUtil.Val( A300DviNomArqu, "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37DocNroRelacionado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37DocNroRelacionado), 6, 0)));
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A300DviNomArqu)) )
         {
            GX_msglist.addItem("Informe o nome do arquivo", 1, "");
            AnyError = 1;
         }
         else
         {
            if ( StringUtil.StrCmp(A303DviTipArqu, "10") == 0 )
            {
               new garnorex360(context ).execute(  AV37DocNroRelacionado, out  AV38TemErroRelacionamento, out  AV39MsgRelacionamento) ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37DocNroRelacionado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37DocNroRelacionado), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38TemErroRelacionamento", AV38TemErroRelacionamento);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39MsgRelacionamento", AV39MsgRelacionamento);
            }
            // The "10" test is repeated so that the flag is only read when garnorex360 ran in this
            // call; an "S" result stops the write.
            if ( StringUtil.StrCmp(A303DviTipArqu, "10") == 0 && StringUtil.StrCmp(AV38TemErroRelacionamento, "S") == 0 )
            {
               GX_msglist.addItem("Documento relacionado não existe na base", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// garnorex180 receives the three keys by reference and can change them. The possibly new
      /// values are sent back to the client before the insert uses them.
      /// </summary>
      protected void BeforeInsert4353( )
      {
         new garnorex180(context ).execute( ref A258DocNro, ref A301DviNroItem, ref A302DviNroVinc) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
      }

      /// <summary>
      /// Empty hook that Update4353 calls just before the update statement.
      /// </summary>
      protected void BeforeUpdate4353( )
      {
      }

      /// <summary>
      /// Empty hook that Delete4353 calls just before the delete statement.
      /// </summary>
      protected void BeforeDelete4353( )
      {
      }

      /// <summary>
      /// Empty hook with no caller in this part of the class.
      /// </summary>
      protected void BeforeComplete4353( )
      {
      }

      /// <summary>
      /// Empty hook that each write path calls first.
      /// </summary>
      protected void BeforeValidate4353( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 for the five editable controls of the current grid row and sends each
      /// change to the client; it works on the row whose internal names were last built by
      /// AddRow4353.
      /// </summary>
      protected void DisableAttributes4353( )
      {
         edtDviNroVinc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
         edtDviNomArqu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNomArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNomArqu_Enabled), 5, 0)));
         edtDviDesVinc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviDesVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviDesVinc_Enabled), 5, 0)));
         cmbDviTipArqu.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDviTipArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDviTipArqu.Enabled), 5, 0)));
         edtDviNroRepo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroRepo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroRepo_Enabled), 5, 0)));
      }

      /// <summary>
      /// Moves to the next grid row and builds the internal name of each control from the row index
      /// padded to four digits. For example, index 6 becomes 7, giving "0007" and
      /// "DVINROVINC_0007". SendRow4353 is called only after every name has been set.
      /// </summary>
      protected void AddRow4353( )
      {
         nGXsfl_34_idx = (short)(nGXsfl_34_idx+1);
         sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0");
         edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_34_idx;
         edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_34_idx;
         edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_34_idx;
         cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_34_idx;
         edtDviNroRepo_Internalname = "DVINROREPO_"+sGXsfl_34_idx;
         imgprompt_1080_Internalname = "PROMPT_1080_"+sGXsfl_34_idx;
         edtavImgabrir_Internalname = "vIMGABRIR_"+sGXsfl_34_idx;
         SendRow4353( ) ;
      }

   }
}
