/*
 * Validates and writes the volume rows of subfile 138 for timt063, and opens the scan over them.
 * Update3A7 and Delete3A7 each run a fixed chain of checks before executing a data statement on
 * pr_default. Every check reports through GX_msglist and sets the shared AnyError flag, and each
 * later step runs only while AnyError is still 0. Update3A7 then calls garnorex073 and
 * garnorex301, pushing their by-ref results to the client with AssignAttri. Row-specific control
 * names are built from the padded index sGXsfl_138_idx, which AddRow3A7 advances and which the
 * messages use to point at the right row's field.
 */
using GeneXus.ComponentShare;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Services;
namespace GeneXus.Programs {
   public partial class timt063 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs BeforeValidate3A7 and then CheckExtendedTable3A7 when AnyError is 0. Only when the
      /// row is flagged modified or dirty does it go on through CheckOptimisticConcurrency3A7,
      /// AfterConfirm3A7 and BeforeUpdate3A7 to statement 34, stopping at the first step that sets
      /// AnyError.
      /// </summary>
      protected void Update3A7( )
      {
         this.BeforeValidate3A7( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable3A7( ) ;
         }
         // With neither nIsMod_7 nor nIsDirty_7 set, nothing is written, but any errors raised by
         // the validation above still stand and CloseExtendedTableCursors3A7 still runs.
         if ( ( nIsMod_7 != 0 ) || ( nIsDirty_7 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               this.CheckOptimisticConcurrency3A7( ) ;
               if ( AnyError == 0 )
               {
                  this.AfterConfirm3A7( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate3A7( ) ;
                     if ( AnyError == 0 )
                     {
                        // Statement 34 takes the non-key columns first and ends with A5DocNro,
                        // A16UndCod, A17DoeNroSequ, A22DvoNroVolu and A23DvoNroTomo, the same five
                        // values Delete3A7 passes to statement 35. Each n-prefixed value is placed
                        // just before its A-prefixed partner.
                        pr_default.execute(34, new Object[] {A28DvoDatEfet, A545DvoIndFasc, A30DvoDatCada, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, n1137DvoInd2, A1137DvoInd2, A25LocCod, A24CaeCod, n26SteNroSequ, A26SteNroSequ, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
                        pr_default.close(34);
                        // T0050 is marked updated in the smart cache right after the statement is
                        // closed, before the status is checked, so the mark is set even when
                        // status 103 is reported next.
                        dsDefault.SmartCacheProvider.SetUpdated("T0050");
                        // The code reports status 103 with the GXM_lock message for T0050 and sets
                        // AnyError, which skips the follow-up procedures below.
                        if ( (pr_default.getStatus(34) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate3A7 has an empty body, so the AnyError test after it only
                        // reflects the lock check above.
                        DeferredUpdate3A7( ) ;
                        if ( AnyError == 0 )
                        {
                           // The inventory number changed, so garnorex073 is handed the old key parts
                           // and the new number. It may write back the volume number and set
                           // AV33IndMudou and AV41Mensagem.
                           if ( ( A27DvoNroTomb != O27DvoNroTomb ) )
                           {
                              // The volume number goes through a short temporary because garnorex073
                              // takes it by ref as a short. It is copied back afterwards so a
                              // value changed by the procedure is kept. A volume number outside
                              // the short range would be truncated here.
                              GXt_int2 = (short)(A22DvoNroVolu);
                              new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int2, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV33IndMudou, ref  AV41Mensagem) ;
                              A22DvoNroVolu = GXt_int2;
                              this.AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                              this.AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                              this.AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                              this.AssignAttri("", false, "AV33IndMudou", AV33IndMudou);
                              this.AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
                           }
                           // The message from garnorex073 is shown as informational (type 0) against
                           // this row's inventory field, and only when the procedure reports a
                           // change with "S". It does not set AnyError.
                           if ( ( A27DvoNroTomb != O27DvoNroTomb ) && ( StringUtil.StrCmp(AV33IndMudou, "S") == 0 ) )
                           {
                              GXCCtl = "DVONROTOMB_" + sGXsfl_138_idx;
                              GX_msglist.addItem(AV41Mensagem, 0, GXCCtl);
                           }
                           // garnorex301 runs after every update that reaches this point, whether
                           // or not A27DvoNroTomb changed. It receives Gx_mode and the key parts
                           // by ref, and the values it leaves are pushed to the client, except
                           // A22DvoNroVolu, which is not reassigned here.
                           new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV62UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
                           this.AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
                           this.AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
                           this.AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
                           this.AssignAttri("", false, "Gx_mode", Gx_mode);
                           this.AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
                           this.AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                           this.AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                           if ( AnyError == 0 )
                           {
                              // The row is re-read by key so the grid shows the values as stored,
                              // including any renumbering done by garnorex073.
                              getByPrimaryKey3A7();
                           }
                        }
                        else
                        {
                           // Reached when the lock check set AnyError, so the user then sees both
                           // the GXM_lock message and this GXM_unexp message.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               // EndLevel3A7 is only reached when AnyError was 0 after CheckExtendedTable3A7. A
               // failure in the extended-table check skips it.
               this.EndLevel3A7( ) ;
            }
         }
         // Runs on every path through Update3A7, including when nothing was written.
         this.CloseExtendedTableCursors3A7( ) ;
      }

      protected void DeferredUpdate3A7( )
      {
      }

      /// <summary>
      /// Forces Gx_mode to "DLT" and then runs BeforeValidate3A7, CheckOptimisticConcurrency3A7,
      /// OnDeleteControls3A7, AfterConfirm3A7 and BeforeDelete3A7 before statement 35. Each of
      /// these steps is gated on AnyError being 0.
      /// </summary>
      protected void Delete3A7( )
      {
         Gx_mode = "DLT";
         this.AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate3A7( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency3A7( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls3A7( ) ;
            this.AfterConfirm3A7( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete3A7( ) ;
               if ( AnyError == 0 )
               {
                  // The row is deleted by the same five key values that statements 39 to 42 use to
                  // look for dependent rows.
                  pr_default.execute(35, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
                  pr_default.close(35);
                  dsDefault.SmartCacheProvider.SetUpdated("T0050");
                  if ( AnyError == 0 )
                  {
                     /* Start of After( Level) rules */
                     /* End of After( Level) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel3A7 is run with Gx_mode set to "DLT", and the mode held just before these lines
         // is put back from sMode7 afterwards.
         sMode7 = Gx_mode;
         Gx_mode = "DLT";
         this.AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel3A7( ) ;
         Gx_mode = sMode7;
         this.AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reloads the descriptive values for the row through statements 36, 37 and 38, rebuilds the
      /// item link, and then runs four dependent-row checks, 39 to 42. All four checks run even
      /// after one fails, so the user sees one CannotDeleteReferencedRecord message for each kind
      /// of blocking row.
      /// </summary>
      protected void OnDeleteControls3A7( )
      {
         standaloneModal3A7( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(36, new Object[] {A5DocNro, A22DvoNroVolu});
            A487DitNroVolu = T003A38_A487DitNroVolu[0];
            A486DitNroTomo = T003A38_A486DitNroTomo[0];
            A489DitValExte = T003A38_A489DitValExte[0];
            A105DitDatPubl = T003A38_A105DitDatPubl[0];
            pr_default.close(36);
            // The link passes A5DocNro and A22DvoNroVolu URL-encoded and separated by a comma. For
            // example, document 123 and volume 4 give "timt069.aspx?123,4".
            edtavImgedtitem_Link = formatLink("timt069.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A22DvoNroVolu);
            pr_default.execute(37, new Object[] {A24CaeCod});
            A190CaeNom = T003A39_A190CaeNom[0];
            pr_default.close(37);
            pr_default.execute(38, new Object[] {A16UndCod, A25LocCod});
            A193LocNom = T003A40_A193LocNom[0];
            pr_default.close(38);
            // AV39LocCodAnt takes O25LocCod, the value held before the current edit, rather than
            // A25LocCod.
            AV39LocCodAnt = O25LocCod;
            this.AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrimStr( (decimal)(AV39LocCodAnt), 3, 0));
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(39, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            // Any status other than 101 is treated as a dependent row found, and the delete is
            // blocked.
            if ( (pr_default.getStatus(39) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalhes do empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(39);
            pr_default.execute(40, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            if ( (pr_default.getStatus(40) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vínculos dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(40);
            pr_default.execute(41, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            if ( (pr_default.getStatus(41) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Palavra Chave dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(41);
            pr_default.execute(42, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            if ( (pr_default.getStatus(42) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(42);
         }
      }

      /// <summary>
      /// Closes cursor 0 unless IsIns() is true. When an error is pending, it clears context.wjLoc
      /// and context.nUserReturn, so the request does not go on to a redirect or return.
      /// </summary>
      protected void EndLevel3A7( )
      {
         if ( ! IsIns( ) )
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
      /// Opens cursor 43 filtered by the three parent keys A5DocNro, A16UndCod and A17DoeNroSequ.
      /// Any status other than 101 sets RcdFound7 to 1 and loads A22DvoNroVolu and A23DvoNroTomo.
      /// ScanNext3A7 must follow this call, because it reads the same cursor, and ScanEnd3A7 closes
      /// it.
      /// </summary>
      public void ScanStart3A7( )
      {
         pr_default.execute(43, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         RcdFound7 = 0;
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound7 = 1;
            A22DvoNroVolu = T003A45_A22DvoNroVolu[0];
            A23DvoNroTomo = T003A45_A23DvoNroTomo[0];
         }
      }

      protected void ScanNext3A7( )
      {
         // Advances cursor 43. RcdFound7 drops to 0 once status 101 is returned, and the caller's
         // loop ends there.
         pr_default.readNext(43);
         RcdFound7 = 0;
         if ( (pr_default.getStatus(43) != 101) )
         {
            RcdFound7 = 1;
            A22DvoNroVolu = T003A45_A22DvoNroVolu[0];
            A23DvoNroTomo = T003A45_A23DvoNroTomo[0];
         }
      }

      protected void ScanEnd3A7( )
      {
         pr_default.close(43);
      }

      /// <summary>
      /// Runs its checks as an else chain, so at most one of these messages is raised per call. An
      /// A28DvoDatEfet equal to DateTime.MinValue counts as not filled in.
      /// </summary>
      protected void AfterConfirm3A7( )
      {
         if ( DateTime.MinValue == A28DvoDatEfet )
         {
            GXCCtl = "DVODATEFET_" + sGXsfl_138_idx;
            GX_msglist.addItem("Informe a data da aquisição", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoDatEfet_Internalname;
            this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // Only a positive A27DvoNroTomb is rejected when A946TidIndNroT is not "S". For
            // example, 15 with "N" raises the error, while 0 passes.
            if ( ( A27DvoNroTomb > 0 ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") != 0 ) )
            {
               GXCCtl = "DVONROTOMB_" + sGXsfl_138_idx;
               GX_msglist.addItem("Para este tipo de documento deixe nulo o número do tombo", 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtDvoNroTomb_Internalname;
               this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // The loan lookup through garnorex044 runs only when a write-off date is filled in.
               // With no write-off date, AV27IndEmprest is left from an earlier call. The
               // condition below repeats the date test so that stale value is ignored.
               if ( ! (DateTime.MinValue==A542DvoDatbaix) )
               {
                  new garnorex044(context ).execute( ref  A27DvoNroTomb, ref  A16UndCod, ref  AV27IndEmprest) ;
                  this.AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  this.AssignAttri("", false, "AV27IndEmprest", AV27IndEmprest);
               }
               if ( ! (DateTime.MinValue==A542DvoDatbaix) && ( StringUtil.StrCmp(AV27IndEmprest, "S") == 0 ) )
               {
                  GXCCtl = "DVODATBAIX_" + sGXsfl_138_idx;
                  GX_msglist.addItem("Baixa não permitida. Este tombo está emprestado.", 1, GXCCtl);
                  AnyError = 1;
                  GX_FocusControl = edtDvoDatbaix_Internalname;
                  this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
      }

      /// <summary>
      /// When the document type uses inventory numbers and none was given (0), garnorex106 supplies one
      /// for the unit. The number, supplied or typed, is then checked by garnorex013, and the insert is
      /// blocked if it reports "S".
      /// </summary>
      protected void BeforeInsert3A7( )
      {
         // A number supplied by garnorex106 then goes through garnorex013 below, just like a typed
         // number.
         if ( ( A27DvoNroTomb == 0 ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) )
         {
            new garnorex106(context ).execute(  A16UndCod, out  A27DvoNroTomb,  AV26IndAssumeTomboLivre) ;
         }
         if ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 )
         {
            new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV28IndErro, ref  Gx_msg) ;
            this.AssignAttri("", false, "AV28IndErro", AV28IndErro);
            this.AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         // This message is added without a control name, so unlike the one in BeforeUpdate3A7 it
         // is not tied to a field in the row.
         if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( StringUtil.StrCmp(AV28IndErro, "S") == 0 ) )
         {
            GX_msglist.addItem(Gx_msg, 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// The inventory number is checked again through garnorex013 only when it differs from the
      /// original value O27DvoNroTomb. An unchanged number is never re-validated.
      /// </summary>
      protected void BeforeUpdate3A7( )
      {
         // For example, if O27DvoNroTomb is 500 and A27DvoNroTomb is still 500, garnorex013 is not
         // called and AV28IndErro keeps whatever value it had before.
         if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A27DvoNroTomb != O27DvoNroTomb ) )
         {
            new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV28IndErro, ref  Gx_msg) ;
            this.AssignAttri("", false, "AV28IndErro", AV28IndErro);
            this.AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A27DvoNroTomb != O27DvoNroTomb ) && ( StringUtil.StrCmp(AV28IndErro, "S") == 0 ) )
         {
            GXCCtl = "DVONROTOMB_" + sGXsfl_138_idx;
            GX_msglist.addItem(Gx_msg, 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoNroTomb_Internalname;
            this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void BeforeDelete3A7( )
      {
      }

      protected void BeforeComplete3A7( )
      {
      }

      /// <summary>
      /// The three checks are independent, so one call can raise several messages. A value of 0 for
      /// A17DoeNroSequ or A22DvoNroVolu counts as missing.
      /// </summary>
      protected void BeforeValidate3A7( )
      {
         if ( IsDlt( ) )
         {
            // Whenever IsDlt() is true, validation fails with a message that points the user to
            // the "Apaga item" button.
            GX_msglist.addItem("Para eliminar, use o botão \"Apaga item\"", 1, "");
            AnyError = 1;
         }
         if ( 0 == A17DoeNroSequ )
         {
            GX_msglist.addItem("Informe os dados do exemplar antes dos dados do volume.", 1, "");
            AnyError = 1;
         }
         if ( 0 == A22DvoNroVolu )
         {
            GXCCtl = "DVONROVOLU_" + sGXsfl_138_idx;
            GX_msglist.addItem("Informe o número do item", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
            this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Sets the edit controls of the current row to read-only. The item image control and the
      /// PROMPT_25 prompt image are not touched here.
      /// </summary>
      protected void DisableAttributes3A7( )
      {
         edtDvoNroVolu_Enabled = 0;
         edtDvoNroTomo_Enabled = 0;
         edtDitNroVolu_Enabled = 0;
         edtDitNroTomo_Enabled = 0;
         edtDitValExte_Enabled = 0;
         edtDvoNroTomb_Enabled = 0;
         edtDvoDatCada_Enabled = 0;
         edtDvoDatEfet_Enabled = 0;
         dynCaeCod.Enabled = 0;
         edtDvoDatbaix_Enabled = 0;
         edtLocCod_Enabled = 0;
         edtLocNom_Enabled = 0;
         edtDvoDesMoti_Enabled = 0;
         edtDvoDesVolu_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes3A7( )
      {
      }

      protected void send_integrity_lvl_hashes3A6( )
      {
      }

      /// <summary>
      /// Builds each control name from sGXsfl_138_idx, so the index must be set first. These names,
      /// such as DVONROTOMB_0003, are the same strings the validation methods put in GXCCtl to
      /// attach messages to a row.
      /// </summary>
      protected void SubsflControlProps_1387( )
      {
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_138_idx;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_138_idx;
         edtavImgedtitem_Internalname = "vIMGEDTITEM_"+sGXsfl_138_idx;
         edtDitNroVolu_Internalname = "DITNROVOLU_"+sGXsfl_138_idx;
         edtDitNroTomo_Internalname = "DITNROTOMO_"+sGXsfl_138_idx;
         edtDitValExte_Internalname = "DITVALEXTE_"+sGXsfl_138_idx;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_138_idx;
         edtDvoDatCada_Internalname = "DVODATCADA_"+sGXsfl_138_idx;
         edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_138_idx;
         dynCaeCod_Internalname = "CAECOD_"+sGXsfl_138_idx;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_138_idx;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_138_idx;
         imgprompt_25_Internalname = "PROMPT_25_"+sGXsfl_138_idx;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_138_idx;
         edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_138_idx;
         edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_138_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1387, but the suffix is taken from sGXsfl_138_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1387( )
      {
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_138_fel_idx;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_138_fel_idx;
         edtavImgedtitem_Internalname = "vIMGEDTITEM_"+sGXsfl_138_fel_idx;
         edtDitNroVolu_Internalname = "DITNROVOLU_"+sGXsfl_138_fel_idx;
         edtDitNroTomo_Internalname = "DITNROTOMO_"+sGXsfl_138_fel_idx;
         edtDitValExte_Internalname = "DITVALEXTE_"+sGXsfl_138_fel_idx;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_138_fel_idx;
         edtDvoDatCada_Internalname = "DVODATCADA_"+sGXsfl_138_fel_idx;
         edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_138_fel_idx;
         dynCaeCod_Internalname = "CAECOD_"+sGXsfl_138_fel_idx;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_138_fel_idx;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_138_fel_idx;
         imgprompt_25_Internalname = "PROMPT_25_"+sGXsfl_138_fel_idx;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_138_fel_idx;
         edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_138_fel_idx;
         edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_138_fel_idx;
      }

      /// <summary>
      /// The row index is advanced and the control names are rebuilt before SendRow3A7, so the row
      /// is sent under its new suffix.
      /// </summary>
      protected void AddRow3A7( )
      {
         nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
         // The number is left-padded to four digits. For example, if nGXsfl_138_idx goes from 2 to
         // 3, sGXsfl_138_idx becomes "0003".
         sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0");
         SubsflControlProps_1387( ) ;
         SendRow3A7( ) ;
      }

   }

}
