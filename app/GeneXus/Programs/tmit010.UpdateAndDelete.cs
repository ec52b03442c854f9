/*
 * Updates and deletes one record of table T0001, keyed by A1TidCod, and writes the opening HTML of
 * the page that edits it. Update4T1 and delete each run a chain of validation hooks and then a
 * numbered pr_default statement, and every step is gated on AnyError: once a step sets it to 1,
 * the later steps are skipped. After a successful update, each audited field whose current
 * A-prefixed value differs from its O-prefixed old value is written to the audit log through
 * gravalog. Both paths finish in EndLevel4T1, which commits or rolls back and then refreshes five
 * display variables through pmip096. Gx_mode, RcdFound1 and cursor 11 are shared with the scan
 * methods.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Notifications;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlTypes;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class tmit010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// EndLevel4T1 runs only when BeforeValidate4T1 and CheckExtendedTable4T1 raised no error,
      /// and it rolls back if a later step failed. CloseExtendedTableCursors4T1 runs in every case.
      /// </summary>
      protected void Update4T1( )
      {
         this.BeforeValidate4T1( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable4T1( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency4T1( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm4T1( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate4T1( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 7 takes the column values in a fixed order, and that order must
                     // match the statement's definition. Each n-prefixed null flag comes just
                     // before its nullable value, and the key pair n1TidCod/A1TidCod comes last.
                     pr_default.execute(7, new Object[] {A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A950TidTipExte, A951TidTxtEtqL, A937TidCampo2L, A947TidIndRecu, A943TidIndAnot, A938TidCodArti, A949TidQtdRese, A954TidValHora, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1103TidInd3, A1103TidInd3, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig, A1304TidInd4, A1305TidInd5, n1TidCod, A1TidCod});
                     pr_default.close(7);
                     // Flags table T0001 as changed in the data store's smart cache right after
                     // the write.
                     dsDefault.SmartCacheProvider.SetUpdated("T0001");
                     // Status 103 from statement 7 is reported as a locked record. AnyError then
                     // becomes 1, so the audit logging below is skipped.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0001"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate4T1 is empty, so the data stays as statement 7 left it.
                     this.DeferredUpdate4T1( ) ;
                     if ( AnyError == 0 )
                     {
                        // Each audited field is compared with its O-prefixed value. Only changed
                        // fields are logged, one gravalog call each, with the text "label: old
                        // para new". For example, a description changed from "Livro" to "Livros"
                        // logs "Descrição: Livro para Livros". Some written fields, such as
                        // TidIndRecu and TidInd3, have no audit entry here.
                        if ( StringUtil.StrCmp(A942TidDes, O942TidDes) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Descrição: " + O942TidDes + " para " + A942TidDes) ;
                        }
                        if ( StringUtil.StrCmp(A944TidIndForm, O944TidIndForm) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Modelo referência: " + O944TidIndForm + " para " + A944TidIndForm) ;
                        }
                        if ( StringUtil.StrCmp(A946TidIndNroT, O946TidIndNroT) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Nro. tombo: " + O946TidIndNroT + " para " + A946TidIndNroT) ;
                        }
                        // The old amount is written with StringUtil.Str at zero decimals, but the
                        // new one uses the picture "ZZZ,ZZZ,ZZ9.99" with grouping and two
                        // decimals, so the two sides of the log text can differ in format.
                        if ( A953TidValDiaA != O953TidValDiaA )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Valor multa dia: " + StringUtil.Str( O953TidValDiaA, 10, 0) + " para " + context.localUtil.Format( A953TidValDiaA, "ZZZ,ZZZ,ZZ9.99")) ;
                        }
                        if ( StringUtil.StrCmp(A936TidCampo1L, O936TidCampo1L) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Classificação principal: " + O936TidCampo1L + " para " + A936TidCampo1L) ;
                        }
                        if ( StringUtil.StrCmp(A939TidCodDici, O939TidCodDici) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo dicionário: " + O939TidCodDici + " para " + A939TidCodDici) ;
                        }
                        if ( StringUtil.StrCmp(A941TidCodNive, O941TidCodNive) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Nível bibliográfico : " + O941TidCodNive + " para " + A941TidCodNive) ;
                        }
                        if ( StringUtil.StrCmp(A940TidCodMate, O940TidCodMate) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo material : " + O940TidCodMate + " para " + A940TidCodMate) ;
                        }
                        if ( StringUtil.StrCmp(A945TidIndModo, O945TidIndModo) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Modo publicação: " + O945TidIndModo + " para " + A945TidIndModo) ;
                        }
                        if ( StringUtil.StrCmp(A950TidTipExte, O950TidTipExte) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo (MEC): " + O950TidTipExte + " para " + A950TidTipExte) ;
                        }
                        if ( StringUtil.StrCmp(A951TidTxtEtqL, O951TidTxtEtqL) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Texto lombada: " + O951TidTxtEtqL + " para " + A951TidTxtEtqL) ;
                        }
                        if ( StringUtil.StrCmp(A943TidIndAnot, O943TidIndAnot) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Nota exemplares : " + O943TidIndAnot + " para " + A943TidIndAnot) ;
                        }
                        if ( StringUtil.StrCmp(A938TidCodArti, O938TidCodArti) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Dicionário Marc para artigos: " + O938TidCodArti + " para " + A938TidCodArti) ;
                        }
                        // The old quantity is written at width 10 and the new one at width 3.
                        if ( A949TidQtdRese != O949TidQtdRese )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Qtd. reserva: " + StringUtil.Str( (decimal)(O949TidQtdRese), 10, 0) + " para " + StringUtil.Str( (decimal)(A949TidQtdRese), 3, 0)) ;
                        }
                        if ( A954TidValHora != O954TidValHora )
                        {
                           // As with the daily amount, the old value uses zero decimals and the
                           // new value uses the picture "ZZ,ZZZ,ZZ9.99".
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Valor multa hora: " + StringUtil.Str( O954TidValHora, 10, 0) + " para " + context.localUtil.Format( A954TidValHora, "ZZ,ZZZ,ZZ9.99")) ;
                        }
                        if ( StringUtil.StrCmp(A1100TidTipAcer, O1100TidTipAcer) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo acervo: " + O1100TidTipAcer + " para " + A1100TidTipAcer) ;
                        }
                        if ( StringUtil.StrCmp(A1101TidInd1, O1101TidInd1) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Permite renovação: " + O1101TidInd1 + " para " + A1101TidInd1) ;
                        }
                        if ( StringUtil.StrCmp(A1102TidInd2, O1102TidInd2) != 0 )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Permite cadastrar exemplar: " + O1102TidInd2 + " para " + A1102TidInd2) ;
                        }
                        // The old document number is written at width 10 and the new one at width
                        // 7.
                        if ( A1107TidNroDocu != O1107TidNroDocu )
                        {
                           new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Doc. padrão: " + StringUtil.Str( (decimal)(O1107TidNroDocu), 10, 0) + " para " + StringUtil.Str( (decimal)(A1107TidNroDocu), 7, 0)) ;
                        }
                        // Reloads the record by key so the form shows what is now stored, then
                        // adds the success message and resets the caption.
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           this.ResetCaption4T0( ) ;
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
            // Commits when AnyError is still 0, otherwise rolls back.
            this.EndLevel4T1( ) ;
         }
         this.CloseExtendedTableCursors4T1( ) ;
      }

      /// <summary>
      /// Empty. Update4T1 calls it after the status check and before the audit logging.
      /// </summary>
      protected void DeferredUpdate4T1( )
      {
      }

      /// <summary>
      /// Forces DLT mode first so that later steps, including IsIns in EndLevel4T1, see a delete.
      /// Unlike Update4T1, this path does not call CheckExtendedTable4T1.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate4T1( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency4T1( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm4T1 runs even when the reference checks have already set AnyError. That
            // way a key or field rule can add its own message beside the reference messages,
            // though statement 8 is still skipped.
            this.OnDeleteControls4T1( ) ;
            this.AfterConfirm4T1( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete4T1( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 8 deletes by key, taking the null flag followed by the key.
                  pr_default.execute(8, new Object[] {n1TidCod, A1TidCod});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("T0001");
                  if ( AnyError == 0 )
                  {
                     // Writes one "DEL" audit entry for the key, with a fixed text.
                     new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "DEL",  "Apagou tipo de documento") ;
                     if ( AnyError == 0 )
                     {
                        // After the delete the form moves to the next record. When RcdFound1 is 0
                        // there is none, so the fields are cleared and the mode becomes INS.
                        // Otherwise that record is loaded and the mode becomes UPD.
                        this.move_next( ) ;
                        if ( RcdFound1 == 0 )
                        {
                           this.InitAll4T1( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                        this.ResetCaption4T0( ) ;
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
         // Saves the mode chosen above and forces DLT while EndLevel4T1 runs, so cursor 0 is
         // closed as for a non-insert. Then it restores the saved INS or UPD for the next screen.
         sMode1 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel4T1( ) ;
         Gx_mode = sMode1;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refuses the delete while other rows still use this key. Statements 9 and 10 search two
      /// dependent sets, and status 101 means no row was found. Any other status adds a "cannot
      /// delete" message and sets AnyError. Both checks always run, so both messages can appear
      /// together.
      /// </summary>
      protected void OnDeleteControls4T1( )
      {
         this.standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(9, new Object[] {n1TidCod, A1TidCod});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Solicitações"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            pr_default.execute(10, new Object[] {n1TidCod, A1TidCod});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Closes cursor 0 unless the mode is insert. With no error it runs BeforeComplete4T1 (empty)
      /// and commits, then calls pmip096 with "MONTAR", which fills five AV variables by reference.
      /// Those variables are sent to the client, and AV23TidValLocacao is formatted at width 10
      /// with 2 decimals. trnEnded is set to 1.
      /// </summary>
      protected void EndLevel4T1( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4T1( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "tmit010",pr_default);
            if ( AnyError == 0 )
            {
               this.ConfirmValues4T0( ) ;
            }
            new pmip096(context ).execute(  A1TidCod,  "MONTAR", ref  AV20TidIndExibirUrl, ref  AV16TidCod1CampoAExibir, ref  AV17TidCod2CampoAExibir, ref  AV21TidTipColunaChamada, ref  AV23TidValLocacao) ;
            AssignAttri("", false, "AV20TidIndExibirUrl", AV20TidIndExibirUrl);
            AssignAttri("", false, "AV16TidCod1CampoAExibir", AV16TidCod1CampoAExibir);
            AssignAttri("", false, "AV17TidCod2CampoAExibir", AV17TidCod2CampoAExibir);
            AssignAttri("", false, "AV21TidTipColunaChamada", AV21TidTipColunaChamada);
            AssignAttri("", false, "AV23TidValLocacao", StringUtil.LTrimStr( AV23TidValLocacao, 10, 2));
            trnEnded = 1;
         }
         else
         {
            // On error nothing is committed, and pmip096 is not called.
            context.RollbackDataStores( "tmit010",pr_default);
         }
         // IsModified is cleared on both outcomes. On error, wjLoc and nUserReturn are also reset.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 on the key and sets RcdFound1 to 1 when a row came back (status other than
      /// 101). The required call order is ScanStart4T1, then any number of ScanNext4T1, then
      /// ScanEnd4T1 to close the cursor.
      /// </summary>
      public void ScanStart4T1( )
      {
         pr_default.execute(11, new Object[] {n1TidCod, A1TidCod});
         RcdFound1 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound1 = 1;
         }
      }

      /// <summary>
      /// Advances the open cursor 11 and updates RcdFound1 in the same way as ScanStart4T1. It is
      /// only valid after ScanStart4T1.
      /// </summary>
      protected void ScanNext4T1( )
      {
         pr_default.readNext(11);
         RcdFound1 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound1 = 1;
         }
      }

      protected void ScanEnd4T1( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Business rules run on confirm. They form an else-if chain, so only the first failing rule
      /// is reported: empty code after right trim, code "000", empty description, "AUT" in either
      /// dictionary field, and collection type "A" while AV10IndArquivosLiberado is not "S". For
      /// example, code "000" with an empty description reports only the "000" message. The last
      /// three rules also move focus to the offending control.
      /// </summary>
      protected void AfterConfirm4T1( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1TidCod)) )
         {
            GX_msglist.addItem("Informe o código", 1, "");
            AnyError = 1;
         }
         else if ( ( StringUtil.StrCmp(A1TidCod, "000") == 0 ) )
         {
            GX_msglist.addItem("Código 000 é reservado e não pode ser usado", 1, "");
            AnyError = 1;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( A942TidDes)) )
         {
            GX_msglist.addItem("Informe a descrição", 1, "TIDDES");
            AnyError = 1;
            GX_FocusControl = edtTidDes_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else if ( ( StringUtil.StrCmp(A939TidCodDici, "AUT") == 0 ) || ( StringUtil.StrCmp(A938TidCodArti, "AUT") == 0 ) )
         {
            GX_msglist.addItem("O código AUT está reservado para autoridades", 1, "TIDCODDICI");
            AnyError = 1;
            GX_FocusControl = edtTidCodDici_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else if ( ( StringUtil.StrCmp(A1100TidTipAcer, "A") == 0 ) && ( StringUtil.StrCmp(AV10IndArquivosLiberado, "S") != 0 ) )
         {
            GX_msglist.addItem("Módulo arquivos não está liberado", 1, "TIDTIPACER");
            AnyError = 1;
            GX_FocusControl = cmbTidTipAcer_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// BeforeInsert4T1, BeforeUpdate4T1, BeforeDelete4T1, BeforeComplete4T1 and BeforeValidate4T1
      /// are all empty. Their calls in the flow above never set AnyError.
      /// </summary>
      protected void BeforeInsert4T1( )
      {
      }

      protected void BeforeUpdate4T1( )
      {
      }

      protected void BeforeDelete4T1( )
      {
      }

      protected void BeforeComplete4T1( )
      {
      }

      protected void BeforeValidate4T1( )
      {
      }

      /// <summary>
      /// Sets every editable field and combo on the form to disabled. For each one it assigns
      /// Enabled = 0 on the server copy and sends "0" to the client's Enabled property.
      /// </summary>
      protected void DisableAttributes4T1( )
      {
         edtTidCod_Enabled = 0;
         AssignProp("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCod_Enabled), 5, 0), true);
         edtTidDes_Enabled = 0;
         AssignProp("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidDes_Enabled), 5, 0), true);
         edtTidValDiaA_Enabled = 0;
         AssignProp("", false, edtTidValDiaA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidValDiaA_Enabled), 5, 0), true);
         edtTidValHora_Enabled = 0;
         AssignProp("", false, edtTidValHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidValHora_Enabled), 5, 0), true);
         edtavTidvallocacao_Enabled = 0;
         AssignProp("", false, edtavTidvallocacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTidvallocacao_Enabled), 5, 0), true);
         cmbTidIndModo.Enabled = 0;
         AssignProp("", false, cmbTidIndModo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndModo.Enabled), 5, 0), true);
         cmbTidIndNroT.Enabled = 0;
         AssignProp("", false, cmbTidIndNroT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndNroT.Enabled), 5, 0), true);
         cmbTidTipAcer.Enabled = 0;
         AssignProp("", false, cmbTidTipAcer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidTipAcer.Enabled), 5, 0), true);
         cmbTidInd2.Enabled = 0;
         AssignProp("", false, cmbTidInd2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidInd2.Enabled), 5, 0), true);
         edtTidQtdRese_Enabled = 0;
         AssignProp("", false, edtTidQtdRese_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidQtdRese_Enabled), 5, 0), true);
         cmbTidInd1.Enabled = 0;
         AssignProp("", false, cmbTidInd1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidInd1.Enabled), 5, 0), true);
         cmbTidTipExte.Enabled = 0;
         AssignProp("", false, cmbTidTipExte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidTipExte.Enabled), 5, 0), true);
         edtTidTxtEtqL_Enabled = 0;
         AssignProp("", false, edtTidTxtEtqL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidTxtEtqL_Enabled), 5, 0), true);
         cmbTidIndAnot.Enabled = 0;
         AssignProp("", false, cmbTidIndAnot_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndAnot.Enabled), 5, 0), true);
         edtTidNroDocu_Enabled = 0;
         AssignProp("", false, edtTidNroDocu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidNroDocu_Enabled), 5, 0), true);
         cmbTidIndRecu.Enabled = 0;
         AssignProp("", false, cmbTidIndRecu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndRecu.Enabled), 5, 0), true);
         cmbavTidindexibirurl.Enabled = 0;
         AssignProp("", false, cmbavTidindexibirurl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTidindexibirurl.Enabled), 5, 0), true);
         cmbavTidtipcolunachamada.Enabled = 0;
         AssignProp("", false, cmbavTidtipcolunachamada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTidtipcolunachamada.Enabled), 5, 0), true);
         edtavTidcod1campoaexibir_Enabled = 0;
         AssignProp("", false, edtavTidcod1campoaexibir_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTidcod1campoaexibir_Enabled), 5, 0), true);
         edtavTidcod2campoaexibir_Enabled = 0;
         AssignProp("", false, edtavTidcod2campoaexibir_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTidcod2campoaexibir_Enabled), 5, 0), true);
         cmbTidIndExig.Enabled = 0;
         AssignProp("", false, cmbTidIndExig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndExig.Enabled), 5, 0), true);
         edtTidIndForm_Enabled = 0;
         AssignProp("", false, edtTidIndForm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidIndForm_Enabled), 5, 0), true);
         edtTidCodDici_Enabled = 0;
         AssignProp("", false, edtTidCodDici_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCodDici_Enabled), 5, 0), true);
         edtavDscdicionariotipo_Enabled = 0;
         AssignProp("", false, edtavDscdicionariotipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscdicionariotipo_Enabled), 5, 0), true);
         edtTidCodArti_Enabled = 0;
         AssignProp("", false, edtTidCodArti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCodArti_Enabled), 5, 0), true);
         edtavDscdicionarioartigos_Enabled = 0;
         AssignProp("", false, edtavDscdicionarioartigos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscdicionarioartigos_Enabled), 5, 0), true);
         cmbTidCodNive.Enabled = 0;
         AssignProp("", false, cmbTidCodNive_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidCodNive.Enabled), 5, 0), true);
         cmbTidCodMate.Enabled = 0;
         AssignProp("", false, cmbTidCodMate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidCodMate.Enabled), 5, 0), true);
         cmbTidCampo1L.Enabled = 0;
         AssignProp("", false, cmbTidCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidCampo1L.Enabled), 5, 0), true);
      }

      /// <summary>
      /// send_integrity_lvl_hashes4T1, assign_properties_default and ConfirmValues4T0 are empty.
      /// EndLevel4T1 calls ConfirmValues4T0 after a successful commit.
      /// </summary>
      protected void send_integrity_lvl_hashes4T1( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues4T0( )
      {
      }

      /// <summary>
      /// Writes the standard HTML head entries from the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page title and, when sDynURL is non-empty, a BASE tag. Then it adds the styles
      /// and scripts. json2.js is added only for browser types 1 or 5 reporting version "7.0".
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713163464", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style combines the form's background and text colors with opacity 0. A
         // background image is added only when Form.Background is non-blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts to tmit010.aspx with the right-trimmed, URL-encoded key as its query
         // string, so the next request addresses the same record.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("tmit010.aspx") + "?" + UrlEncode(StringUtil.RTrim(A1TidCod))+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The hidden fields above carry an empty event name, grid id and row id. This submit
         // button is hidden and disabled.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }
	}
}
