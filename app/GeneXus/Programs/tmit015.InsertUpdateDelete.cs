/*
               File: Tmit015
        Description: Leitores
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inserts, updates and deletes one reader record in the Emt011 table through a fixed chain
      /// of hook methods. Every stage reads the shared AnyError flag, and a stage runs only if all
      /// earlier stages left it at 0. Insert and update run prepared statements 12 and 13 on
      /// pr_default with the A-prefixed attribute values, and delete runs statement 14 with only
      /// the key A52UsbCod. Each write then flags the Emt011 smart cache as updated. When a write
      /// succeeds, gravalog records an audit entry under AV75UsuCodCorr. On update, one entry is
      /// written for each field whose O-prefixed old value differs from its A-prefixed current
      /// value.
      /// </summary>
      protected void Insert4719( )
      {
         // Validation starts with BeforeValidate4719. If any hook in this chain sets AnyError,
         // every later step is skipped, so no row is written and no log entry is made.
         this.BeforeValidate4719( ) ;
         if ( AnyError == 0 )
         {
            // The extended-table check runs only when BeforeValidate4719 left no error. The
            // cursors it opens are closed at the end of the method on every path.
            this.CheckExtendedTable4719( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM4719(0) runs only on the insert path, before the concurrency check. Update4719
            // does not call it.
            this.ZM4719( 0) ;
            // If this check sets AnyError, no insert is attempted and the else branch calls
            // Load4719 instead.
            this.CheckOptimisticConcurrency4719( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm4719( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert4719( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 12 gets the key A52UsbCod first and then every column. Each
                     // nullable column is passed as a pair: its n-prefixed null flag, then its
                     // value, for example n53SetCod then A53SetCod. The order of the values must
                     // match the statement's parameter order.
                     pr_default.execute(12, new Object[] {A52UsbCod, A56UsbNomSemA, A997UsbDesEnde, A1006UsbNomBair, n1094UsbDscComp, A1094UsbDscComp, A1007UsbNomCida, A1001UsbDesUF, A1009UsbNomPais, A888UsbNom, A992UsbDatNasc, A1005UsbIndSexo, A991UsbDatCada, A1011UsbNroCep, A1013UsbNroFone, A998UsbDesLoca, A1014UsbNroFonT, A1017UsbNroRama, A1004UsbIndAtiv, A996UsbDatVali, A999UsbDesObse, A1021UsbVerCart, A1012UsbNroDigV, A1019UsbTurma, A995UsbDatUltI, A1008UsbNomFoto, A1003UsbEndElet, A1000UsbDesSenh, A994UsbDatSusp, n53SetCod, A53SetCod, A993UsbDatReno, A990UsbDatAtua, A1010UsbNroCelu, A1015UsbNroIden, A1002UsbDscOrga, A58UsbNroCPF, A1016UsbNroPIS, A1020UsbValSenh, n1095UsbNomPai, A1095UsbNomPai, n1096UsbNomMae, A1096UsbNomMae, n1097UsbNomConj, A1097UsbNomConj, n1108UsbNroUnid, A1108UsbNroUnid, A989UsbCampo1L, A51TiuCod, n54LtrNro, A54LtrNro, n55SltNro, A55SltNro});
                     pr_default.close(12);
                     // The Emt011 cache entry is flagged as updated before the status is checked.
                     // It is therefore marked even when the insert reports a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
                     // Status 1 from statement 12 is treated as a duplicate primary key. The
                     // message is queued and AnyError is set, which skips the audit entry, the
                     // redirect and the success message.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                        // The audit entry for an insert uses action "INS" and the reader code. The
                        // "M" and 0 arguments are passed as fixed values.
                        new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "INS",  "Inseriu leitor") ;
                        // The page is sent back to tmit015.aspx with the right-trimmed,
                        // URL-encoded key as its query string, so it reopens on the record just
                        // inserted. wjLocDisableFrm is then set to 1.
                        CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(A52UsbCod)));
                        context.wjLocDisableFrm = 1 ;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption470( ) ;
                        }
                     }
                  }
                  else
                  {
                     // This else belongs to the check after BeforeInsert4719. An error raised by
                     // that hook is reported as unexpected, and AnyError is set to 1 again.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // Load4719 runs only when the concurrency check failed, in place of the insert.
               Load4719( ) ;
            }
            // EndLevel4719 runs whenever the extended checks passed, whether or not the insert
            // itself succeeded.
            EndLevel4719( ) ;
         }
         CloseExtendedTableCursors4719( ) ;
      }

      /// <summary>
      /// The update follows the same guarded chain as the insert, except that ZM4719 is not called
      /// and the concurrency check has no Load4719 fallback.
      /// </summary>
      protected void Update4719( )
      {
         this.BeforeValidate4719( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable4719( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency4719( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm4719( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate4719( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 13 takes the same column values as statement 12, with the same
                     // null-flag pairs. The key A52UsbCod comes last rather than first, so the
                     // parameter order differs from the insert.
                     pr_default.execute(13, new Object[] {A56UsbNomSemA, A997UsbDesEnde, A1006UsbNomBair, n1094UsbDscComp, A1094UsbDscComp, A1007UsbNomCida, A1001UsbDesUF, A1009UsbNomPais, A888UsbNom, A992UsbDatNasc, A1005UsbIndSexo, A991UsbDatCada, A1011UsbNroCep, A1013UsbNroFone, A998UsbDesLoca, A1014UsbNroFonT, A1017UsbNroRama, A1004UsbIndAtiv, A996UsbDatVali, A999UsbDesObse, A1021UsbVerCart, A1012UsbNroDigV, A1019UsbTurma, A995UsbDatUltI, A1008UsbNomFoto, A1003UsbEndElet, A1000UsbDesSenh, A994UsbDatSusp, n53SetCod, A53SetCod, A993UsbDatReno, A990UsbDatAtua, A1010UsbNroCelu, A1015UsbNroIden, A1002UsbDscOrga, A58UsbNroCPF, A1016UsbNroPIS, A1020UsbValSenh, n1095UsbNomPai, A1095UsbNomPai, n1096UsbNomMae, A1096UsbNomMae, n1097UsbNomConj, A1097UsbNomConj, n1108UsbNroUnid, A1108UsbNroUnid, A989UsbCampo1L, A51TiuCod, n54LtrNro, A54LtrNro, n55SltNro, A55SltNro, A52UsbCod});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
                     // Status 103 is treated as a locked record, and the message names the Emt011
                     // table. DeferredUpdate4719 is still called after this check.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Emt011"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     this.DeferredUpdate4719( ) ;
                     if ( AnyError == 0 )
                     {
                        // Each block below compares an old O-prefixed value with its current
                        // A-prefixed value. A nonzero StrCmp means the value changed, and one
                        // "UPD" audit entry is written as "label: old para new". Example: if the
                        // neighbourhood changed from Centro to Norte, the entry reads "Bairro:
                        // Centro para Norte". Only the fields listed here are compared; columns
                        // such as A56UsbNomSemA and A1000UsbDesSenh are written by statement 13
                        // but have no comparison.
                        if ( StringUtil.StrCmp(O997UsbDesEnde, A997UsbDesEnde) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Endereço: "+O997UsbDesEnde+" para "+A997UsbDesEnde) ;
                        }
                        if ( StringUtil.StrCmp(O1006UsbNomBair, A1006UsbNomBair) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Bairro: "+O1006UsbNomBair+" para "+A1006UsbNomBair) ;
                        }
                        if ( StringUtil.StrCmp(O1094UsbDscComp, A1094UsbDscComp) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Complemento: "+O1094UsbDscComp+" para "+A1094UsbDscComp) ;
                        }
                        if ( StringUtil.StrCmp(O1007UsbNomCida, A1007UsbNomCida) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Cidade: "+O1007UsbNomCida+" para "+A1007UsbNomCida) ;
                        }
                        if ( StringUtil.StrCmp(O1001UsbDesUF, A1001UsbDesUF) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "UF: "+O1001UsbDesUF+" para "+A1001UsbDesUF) ;
                        }
                        if ( StringUtil.StrCmp(O1009UsbNomPais, A1009UsbNomPais) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "País: "+O1009UsbNomPais+" para "+A1009UsbNomPais) ;
                        }
                        if ( StringUtil.StrCmp(O888UsbNom, A888UsbNom) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Nome: "+O888UsbNom+" para "+A888UsbNom) ;
                        }
                        // Date fields are compared with != and formatted for the message with
                        // DToC(value, 2, "/").
                        if ( O992UsbDatNasc != A992UsbDatNasc )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Nascimento: "+context.localUtil.DToC( O992UsbDatNasc, 2, "/")+" para "+context.localUtil.DToC( A992UsbDatNasc, 2, "/")) ;
                        }
                        if ( StringUtil.StrCmp(O1005UsbIndSexo, A1005UsbIndSexo) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Sexo: "+O1005UsbIndSexo+" para "+A1005UsbIndSexo) ;
                        }
                        if ( O991UsbDatCada != A991UsbDatCada )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Cadastramento: "+context.localUtil.DToC( O991UsbDatCada, 2, "/")+" para "+context.localUtil.DToC( A991UsbDatCada, 2, "/")) ;
                        }
                        if ( StringUtil.StrCmp(O1011UsbNroCep, A1011UsbNroCep) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "CEP: "+O1011UsbNroCep+" para "+A1011UsbNroCep) ;
                        }
                        if ( StringUtil.StrCmp(O1013UsbNroFone, A1013UsbNroFone) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Fone: "+O1013UsbNroFone+" para "+A1013UsbNroFone) ;
                        }
                        if ( StringUtil.StrCmp(O998UsbDesLoca, A998UsbDesLoca) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Notas trabalho: "+O998UsbDesLoca+" para "+A998UsbDesLoca) ;
                        }
                        if ( StringUtil.StrCmp(O1014UsbNroFonT, A1014UsbNroFonT) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Fone trabalho: "+O1014UsbNroFonT+" para "+A1014UsbNroFonT) ;
                        }
                        if ( StringUtil.StrCmp(O1017UsbNroRama, A1017UsbNroRama) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Ramal: "+O1017UsbNroRama+" para "+A1017UsbNroRama) ;
                        }
                        if ( StringUtil.StrCmp(O1004UsbIndAtiv, A1004UsbIndAtiv) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Indicador de leitor ativo: "+O1004UsbIndAtiv+" para "+A1004UsbIndAtiv) ;
                        }
                        if ( O996UsbDatVali != A996UsbDatVali )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Validade: "+context.localUtil.DToC( O996UsbDatVali, 2, "/")+" para "+context.localUtil.DToC( A996UsbDatVali, 2, "/")) ;
                        }
                        if ( StringUtil.StrCmp(O999UsbDesObse, A999UsbDesObse) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Observações: "+O999UsbDesObse+" para "+A999UsbDesObse) ;
                        }
                        if ( StringUtil.StrCmp(O51TiuCod, A51TiuCod) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Tipo de leitor: "+O51TiuCod+" para "+A51TiuCod) ;
                        }
                        if ( StringUtil.StrCmp(O1019UsbTurma, A1019UsbTurma) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Turma: "+O1019UsbTurma+" para "+A1019UsbTurma) ;
                        }
                        if ( StringUtil.StrCmp(O1008UsbNomFoto, A1008UsbNomFoto) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Nome foto: "+O1008UsbNomFoto+" para "+A1008UsbNomFoto) ;
                        }
                        if ( StringUtil.StrCmp(O1003UsbEndElet, A1003UsbEndElet) != 0 )
                        {
                           // E-mail is the only string field whose old and new values are trimmed
                           // before they are placed in the message.
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "E-mail: "+StringUtil.Trim( O1003UsbEndElet)+" para "+StringUtil.Trim( A1003UsbEndElet)) ;
                        }
                        if ( (O53SetCod != A53SetCod) )
                        {
                           // Numeric codes are formatted with StringUtil.Str at width 10 with no
                           // decimals. CPF below uses width 15.
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Unidade depositária: "+StringUtil.Str( (decimal)(O53SetCod), 10, 0)+" para "+StringUtil.Str( (decimal)(A53SetCod), 10, 0)) ;
                        }
                        if ( O993UsbDatReno != A993UsbDatReno )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Renovação: "+context.localUtil.DToC( O993UsbDatReno, 2, "/")+" para "+context.localUtil.DToC( A993UsbDatReno, 2, "/")) ;
                        }
                        if ( StringUtil.StrCmp(O1010UsbNroCelu, A1010UsbNroCelu) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Celular: "+O1010UsbNroCelu+" para "+A1010UsbNroCelu) ;
                        }
                        if ( StringUtil.StrCmp(O1015UsbNroIden, A1015UsbNroIden) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "RG: "+O1015UsbNroIden+" para "+A1015UsbNroIden) ;
                        }
                        if ( StringUtil.StrCmp(O1002UsbDscOrga, A1002UsbDscOrga) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Órgão expedidor: "+O1002UsbDscOrga+" para "+A1002UsbDscOrga) ;
                        }
                        if ( (O58UsbNroCPF != A58UsbNroCPF) )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "CPF: "+StringUtil.Str( (decimal)(O58UsbNroCPF), 15, 0)+" para "+StringUtil.Str( (decimal)(A58UsbNroCPF), 15, 0)) ;
                        }
                        if ( StringUtil.StrCmp(O1016UsbNroPIS, A1016UsbNroPIS) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "PIS: "+O1016UsbNroPIS+" para "+A1016UsbNroPIS) ;
                        }
                        if ( (O54LtrNro != A54LtrNro) )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Local trabalho: "+StringUtil.Str( (decimal)(O54LtrNro), 10, 0)+" para "+StringUtil.Str( (decimal)(A54LtrNro), 10, 0)) ;
                        }
                        if ( (O55SltNro != A55SltNro) )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Setor: "+StringUtil.Str( (decimal)(O55SltNro), 10, 0)+" para "+StringUtil.Str( (decimal)(A55SltNro), 10, 0)) ;
                        }
                        if ( StringUtil.StrCmp(O1095UsbNomPai, A1095UsbNomPai) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Pai: "+O1095UsbNomPai+" para "+A1095UsbNomPai) ;
                        }
                        if ( StringUtil.StrCmp(O1096UsbNomMae, A1096UsbNomMae) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Mãe: "+O1096UsbNomMae+" para "+A1096UsbNomMae) ;
                        }
                        if ( StringUtil.StrCmp(O1097UsbNomConj, A1097UsbNomConj) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  AV75UsuCodCorr,  "UPD",  "Cônjuge: "+O1097UsbNomConj+" para "+A1097UsbNomConj) ;
                        }
                        // After a successful update, getByPrimaryKey rereads the record, so the
                        // form shows the stored values before the success message is queued.
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption470( ) ;
                        }
                     }
                     else
                     {
                        // This else belongs to the check after BeforeUpdate4719. An error raised
                        // by that hook is reported as unexpected.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            // EndLevel4719 runs whenever the extended checks passed, and
            // CloseExtendedTableCursors4719 then runs on every path.
            EndLevel4719( ) ;
         }
         CloseExtendedTableCursors4719( ) ;
      }

      /// <summary>
      /// The body has no statements. Update4719 calls it right after the lock check, whatever the
      /// status was.
      /// </summary>
      protected void DeferredUpdate4719( )
      {
      }

      /// <summary>
      /// Delete sets Gx_mode to "DLT" and publishes it through AssignAttri. It skips
      /// CheckExtendedTable4719 and goes from BeforeValidate4719 straight to the concurrency check.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4719( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4719( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls4719 and AfterConfirm4719 both run before AnyError is checked again.
            // An error from either one stops the delete at the next check.
            OnDeleteControls4719( ) ;
            AfterConfirm4719( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4719( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 14 takes only the key A52UsbCod. The Emt011 cache is flagged as
                  // updated right after the statement runs.
                  pr_default.execute(14, new Object[] {A52UsbCod});
                  pr_default.close(14);
                  dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete, move_next looks for a following record. If RcdFound19
                        // is 0, the form is cleared with InitAll4719 and the mode becomes "INS".
                        // Otherwise that record is loaded with getByPrimaryKey and the mode
                        // becomes "UPD".
                        move_next( ) ;
                        if ( RcdFound19 == 0 )
                        {
                           InitAll4719( ) ;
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
                        ResetCaption470( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // The mode chosen after the delete is saved in sMode19, and Gx_mode is set to "DLT" while
         // EndLevel4719 runs. The saved mode is then restored and published, so the form continues
         // in insert or update mode.
         sMode19 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4719( ) ;
         Gx_mode = sMode19;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
   }
}
