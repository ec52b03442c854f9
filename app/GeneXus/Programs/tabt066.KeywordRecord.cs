/*
 * Maintains child rows of one parent record. Each row is keyed by the parent's five key parts plus
 * A991VpcNroSeq and carries a single foreign key, A193PchNro, whose description A192PchDes comes
 * from the referenced table. Insert1N48, Update1N48 and Delete1N48 run the same gated pipeline:
 * validation hooks, a foreign-key check, an optimistic-concurrency check against the Z snapshot
 * fields, then the cursor that writes. Each step runs only while the shared AnyError flag is 0.
 * Gx_mode selects the behaviour, and most attribute or Enabled changes are echoed to the Ajax
 * response so the browser stays in step with the server.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class tabt066 : GXHttpHandler, IRequiresSessionState
	{
      /// <summary>
      /// Sets Enabled to 0 on each listed header-level edit, radio and combo control, and sends
      /// each new value to the client as a trimmed string ("0"), so the browser locks the same
      /// fields.
      /// </summary>
      protected void DisableAttributes1N41( )
      {
         edtDocNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtUndCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         edtDoeNroSequ_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         edtDvoNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
         edtDvoNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
         edtDvoDesVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesVolu_Enabled), 5, 0)));
         edtDvoNroTomb_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomb_Enabled), 5, 0)));
         edtTidCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
         edtTidDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidDes_Enabled), 5, 0)));
         radTidIndNroT.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, radTidIndNroT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(radTidIndNroT.Enabled), 5, 0)));
         cmbTidIndModo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTidIndModo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTidIndModo.Enabled), 5, 0)));
         edtPerNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
         edtLocCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
         edtDvoDatbaix_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatbaix_Enabled), 5, 0)));
         edtDvoDesMoti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesMoti_Enabled), 5, 0)));
         edtDvoQtdReno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoQtdReno_Enabled), 5, 0)));
         edtForCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
      }

      /// <summary>
      /// Fills the Z fields that CheckOptimisticConcurrency1N48 later compares with the stored row.
      /// GX_JID 7 or 0 refreshes only Z193PchNro. GX_JID -7 copies the six key parts plus PchNro
      /// and PchDes after Load1N48 has read a row.
      /// </summary>
      protected void ZM1N48( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the value is taken from the T001N3 buffer, so
            // getByPrimaryKey1N48 must already have read that row. In insert mode no stored row
            // exists, so the current attribute is used instead.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
            {
               Z193PchNro = T001N3_A193PchNro[0];
            }
            else
            {
               Z193PchNro = A193PchNro;
            }
         }
         if ( GX_JID == -7 )
         {
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z316DvoNroTomo = A316DvoNroTomo;
            Z991VpcNroSeq = A991VpcNroSeq;
            Z193PchNro = A193PchNro;
            Z192PchDes = A192PchDes;
         }
      }

      protected void standaloneNotModal1N48( )
      {
      }

      protected void standaloneModal1N48( )
      {
         // The sequence number is the last key part, so it can be typed only when inserting. In
         // every other mode it is locked.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtVpcNroSeq_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtVpcNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtVpcNroSeq_Enabled), 5, 0)));
         }
         else
         {
            edtVpcNroSeq_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtVpcNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtVpcNroSeq_Enabled), 5, 0)));
         }
         // The check uses sMode48, the mode saved before getByPrimaryKey1N48's temporary switch
         // to display, so a stored row read in update mode stays editable.
         if ( StringUtil.StrCmp(sMode48, "DSP") == 0 || StringUtil.StrCmp(sMode48, "DLT") == 0 )
         {
            DisableAttributes1N48( ) ;
         }
      }

      /// <summary>
      /// Rereads the row by its full six-part key through cursor 31. When the status is 101 (no
      /// row), RcdFound48 is left untouched and PchNro and PchDes keep their current values. The
      /// cursor is closed whether or not a row was found, before OnLoadActions1N48 runs.
      /// </summary>
      protected void Load1N48( )
      {
         /* Using cursor T001N33 */
         pr_default.execute(31, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A991VpcNroSeq});
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound48 = 1;
            A192PchDes = T001N33_A192PchDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192PchDes", A192PchDes);
            A193PchNro = T001N33_A193PchNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193PchNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A193PchNro), 6, 0)));
            // Takes the snapshot only after the fetched values are in the attributes, so the Z
            // fields hold what was read from the database.
            ZM1N48( -7) ;
         }
         pr_default.close(31);
         OnLoadActions1N48( ) ;
      }

      protected void OnLoadActions1N48( )
      {
      }

      /// <summary>
      /// Validates the foreign key PchNro through cursor 2 and loads its description. PchDes is
      /// copied only when AnyError is still 0, so an error raised earlier in the same request also
      /// leaves the description unread.
      /// </summary>
      protected void CheckExtendedTable1N48( )
      {
         Gx_BScreen = 1;
         standaloneModal1N48( ) ;
         /* Using cursor T001N4 */
         pr_default.execute(2, new Object[] {A193PchNro});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // The message is bound to the PCHNRO field, and focus is moved to that control so the
            // user lands on the bad value.
            GX_msglist.addItem("Não existe 'Palavra-Chave'.", "ForeignKeyNotFound", 1, "PCHNRO");
            AnyError = 1;
            GX_FocusControl = edtPchNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A192PchDes = T001N4_A192PchDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192PchDes", A192PchDes);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursor 2 again so it is released even when an earlier error made Insert1N48 or
      /// Update1N48 skip CheckExtendedTable1N48.
      /// </summary>
      protected void CloseExtendedTableCursors1N48( )
      {
         pr_default.close(2);
      }

      protected void enableDisable1N48( )
      {
      }

      /// <summary>
      /// Answers an Ajax lookup for one PchNro by writing a JavaScript array literal instead of
      /// updating the form. If description "abc" is found, the output is new Array( new
      /// Array("abc")). If the key is missing, ",101" is appended as a second element, and the
      /// first element holds whatever PchDes already contained.
      /// </summary>
      protected void gxLoad_8( int A193PchNro )
      {
         /* Using cursor T001N34 */
         pr_default.execute(32, new Object[] {A193PchNro});
         if ( (pr_default.getStatus(32) == 101) )
         {
            GX_msglist.addItem("Não existe 'Palavra-Chave'.", "ForeignKeyNotFound", 1, "PCHNRO");
            AnyError = 1;
            GX_FocusControl = edtPchNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
            A192PchDes = T001N34_A192PchDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192PchDes", A192PchDes);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A192PchDes))+"\"");
         context.GX_webresponse.AddString(")");
         // The status is read again here, before cursor 32 is closed, to decide whether to add the
         // not-found marker.
         if ( (pr_default.getStatus(32) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(32);
      }

      /// <summary>
      /// Only tests whether a row with the full key exists, setting RcdFound48 to 1 or 0. No column
      /// values are read.
      /// </summary>
      protected void GetKey1N48( )
      {
         pr_default.execute(33, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A991VpcNroSeq});
         if ( (pr_default.getStatus(33) != 101) )
         {
            RcdFound48 = 1;
         }
         else
         {
            RcdFound48 = 0;
         }
         pr_default.close(33);
      }

      /// <summary>
      /// Reads one row by its full key through cursor 1. ZM1N48(7) runs first, while the T001N3
      /// buffer still holds the fetched row, so Z193PchNro gets the stored value. Gx_mode is DSP
      /// during standaloneModal1N48 in both branches, so the sequence field ends up disabled after
      /// this call.
      /// </summary>
      protected void getByPrimaryKey1N48( )
      {
         /* Using cursor T001N3 */
         pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A991VpcNroSeq});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1N48( 7) ;
            RcdFound48 = 1;
            InitializeNonKey1N48( ) ;
            A991VpcNroSeq = T001N3_A991VpcNroSeq[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A991VpcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A991VpcNroSeq), 3, 0)));
            A193PchNro = T001N3_A193PchNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193PchNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A193PchNro), 6, 0)));
            // Records the key that was read, so later writes and concurrency checks refer to this
            // row even if the on-screen key changes.
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z316DvoNroTomo = A316DvoNroTomo;
            Z991VpcNroSeq = A991VpcNroSeq;
            sMode48 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1N48( ) ;
            // Load1N48 fetches PchDes, which cursor 1 does not return, and sets the full snapshot
            // through ZM1N48(-7).
            Load1N48( ) ;
            Gx_mode = sMode48;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound48 = 0;
            InitializeNonKey1N48( ) ;
            sMode48 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1N48( ) ;
            Gx_mode = sMode48;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Insert mode skips this check because there is no stored row to compare against. Cursor 0
      /// is left open here and is closed by EndLevel1N48.
      /// </summary>
      protected void CheckOptimisticConcurrency1N48( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T001N2 */
            pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A991VpcNroSeq});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0057"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Both a vanished row and a changed foreign key count as a concurrent change. For
               // example, if Z193PchNro is 12 and another user has stored 15, RecordWasChanged is
               // raised and AnyError becomes 1.
               if ( (pr_default.getStatus(0) == 101) || ( Z193PchNro != T001N2_A193PchNro[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0057"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each stage runs only while AnyError is 0, so the first failing stage stops all later ones.
      /// Cursor 34 receives the six key parts followed by PchNro.
      /// </summary>
      protected void Insert1N48( )
      {
         BeforeValidate1N48( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N48( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1N48( 0) ;
            CheckOptimisticConcurrency1N48( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N48( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1N48( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(34, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A991VpcNroSeq, A193PchNro});
                     pr_default.close(34);
                     // A status of 1 from the insert cursor is treated as a duplicate primary key,
                     // meaning a row with this key already exists.
                     if ( (pr_default.getStatus(34) == 1) )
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
               // When the concurrency check fails, the stored values are reloaded so the form
               // shows what is actually in the database.
               Load1N48( ) ;
            }
            EndLevel1N48( ) ;
         }
         CloseExtendedTableCursors1N48( ) ;
      }

      /// <summary>
      /// Follows the same gated order as Insert1N48. Cursor 35 takes PchNro first and then the six
      /// key parts that select the row.
      /// </summary>
      protected void Update1N48( )
      {
         BeforeValidate1N48( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1N48( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N48( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1N48( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1N48( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(35, new Object[] {A193PchNro, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A991VpcNroSeq});
                     pr_default.close(35);
                     if ( (pr_default.getStatus(35) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0057"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1N48( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Rereads the row after a successful update so the Z snapshot matches
                           // the new values. Without this, a second update in the same session
                           // would fail the concurrency check against stale values.
                           getByPrimaryKey1N48( ) ;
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
            EndLevel1N48( ) ;
         }
         CloseExtendedTableCursors1N48( ) ;
      }

      protected void DeferredUpdate1N48( )
      {
      }

      /// <summary>
      /// Switches to DLT first, so the standaloneModal1N48 call made by OnDeleteControls1N48
      /// disables the row's fields. The foreign-key check is not run on delete, only the
      /// concurrency check.
      /// </summary>
      protected void Delete1N48( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1N48( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1N48( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1N48( ) ;
            AfterConfirm1N48( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1N48( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(36, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A991VpcNroSeq});
                  pr_default.close(36);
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
         // Gx_mode is already DLT at this point, so sMode48 also becomes DLT and the restore
         // leaves DLT in place. EndLevel1N48 therefore sees a non-insert mode and closes cursor 0.
         sMode48 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1N48( ) ;
         Gx_mode = sMode48;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reapplies the mode-dependent enabling, then refreshes PchDes for the current PchNro
      /// through cursor 37.
      /// </summary>
      protected void OnDeleteControls1N48( )
      {
         standaloneModal1N48( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(37, new Object[] {A193PchNro});
            A192PchDes = T001N39_A192PchDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192PchDes", A192PchDes);
            pr_default.close(37);
         }
      }

      /// <summary>
      /// Closes cursor 0 only in the modes where CheckOptimisticConcurrency1N48 opened it. On any
      /// error it resets context.wjLoc to an empty string and context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel1N48( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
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
      /// Opens cursor 38 with only the five parent key parts, so it walks every sequence number
      /// stored under one parent. Only A991VpcNroSeq is read for each row, and RcdFound48 reports
      /// whether a row was found.
      /// </summary>
      protected void ScanStart1N48( )
      {
         /* Scan By routine */
         pr_default.execute(38, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         RcdFound48 = 0;
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound48 = 1;
            A991VpcNroSeq = T001N40_A991VpcNroSeq[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A991VpcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A991VpcNroSeq), 3, 0)));
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanStart1N48. RcdFound48 is reset to 0 before each fetch
      /// and set to 1 only when a row is read.
      /// </summary>
      protected void ScanNext1N48( )
      {
         /* Scan next routine */
         pr_default.readNext(38);
         RcdFound48 = 0;
         if ( (pr_default.getStatus(38) != 101) )
         {
            RcdFound48 = 1;
            A991VpcNroSeq = T001N40_A991VpcNroSeq[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A991VpcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A991VpcNroSeq), 3, 0)));
         }
      }

      /// <summary>
      /// Cursor 38 stays open across scan calls until this method closes it.
      /// </summary>
      protected void ScanEnd1N48( )
      {
         pr_default.close(38);
      }

      /// <summary>
      /// This rule hook and the ones below it are empty. Insert1N48, Update1N48 and Delete1N48 call
      /// them at fixed points, each gated by AnyError, so rules added here run in that order.
      /// </summary>
      protected void AfterConfirm1N48( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1N48( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1N48( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1N48( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1N48( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1N48( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks the three row-level controls. standaloneModal1N48 calls this for rows shown in
      /// display or delete mode.
      /// </summary>
      protected void DisableAttributes1N48( )
      {
         edtVpcNroSeq_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtVpcNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtVpcNroSeq_Enabled), 5, 0)));
         edtPchNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPchNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPchNro_Enabled), 5, 0)));
         edtPchDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPchDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPchDes_Enabled), 5, 0)));
      }

      /// <summary>
      /// Moves to the next grid row and renames the row's controls with a four-digit, zero-padded
      /// suffix. For example, index 6 becomes 7, giving "0007" and names such as "PCHNRO_0007". The
      /// names must be set before SendRow1N48 so the row is sent with them.
      /// </summary>
      protected void AddRow1N48( )
      {
         nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_48_Internalname = "vNRCDDELETED_48_"+sGXsfl_85_idx;
         edtVpcNroSeq_Internalname = "VPCNROSEQ_"+sGXsfl_85_idx;
         edtPchNro_Internalname = "PCHNRO_"+sGXsfl_85_idx;
         imgprompt_193_Internalname = "PROMPT_193_"+sGXsfl_85_idx;
         edtPchDes_Internalname = "PCHDES_"+sGXsfl_85_idx;
         SendRow1N48( ) ;
      }

	}
}
