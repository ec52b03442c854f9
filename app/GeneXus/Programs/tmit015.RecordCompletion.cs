/*
 * Handles the closing stages of saving a record in the tmit015 transaction, keyed by A52UsbCod.
 * These stages are the delete-time lookups and dependent-row checks, validation after the user
 * confirms, key assignment before an insert, and the commit or rollback that ends the level. All
 * steps share the AnyError flag: each check sets it to 1 and later steps test it before doing
 * anything. Database access goes through pr_default cursors chosen by index, and each cursor is
 * closed after use. Every value written to a record field is also sent to the page through
 * AssignAttri, so the screen shows what will be saved.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Reorg;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before a delete. It refreshes the derived and looked-up fields shown on screen, then
      /// refuses the delete when dependent rows reference the record.
      /// </summary>
      protected void OnDeleteControls4719( )
      {
         // The lookups below run only if standaloneModal left AnyError at 0.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // The validity year is the year part of A996UsbDatVali, so a date in 2024 gives 2024.
            // It is then sent as text of width 4 with no decimals.
            A1287UsbAnoVali = (short)(DateTimeUtil.Year( A996UsbDatVali)) ;
            AssignAttri("", false, "A1287UsbAnoVali", StringUtil.LTrimStr( (decimal)(A1287UsbAnoVali), 4, 0));
            /* Using cursor T004717 */
            pr_default.execute(15, new Object[] {A51TiuCod});
            A956TiuDes = T004717_A956TiuDes[0] ;
            AssignAttri("", false, "A956TiuDes", A956TiuDes);
            pr_default.close(15);
            // identificaeditacpfoucnpj receives the raw A58UsbNroCPF number and returns the text
            // stored in A1098UsbDscEdit. GXt_char1 is only a temporary that carries the out value.
            GXt_char1 = A1098UsbDscEdit ;
            new identificaeditacpfoucnpj(context ).execute(  A58UsbNroCPF, out  GXt_char1) ;
            A1098UsbDscEdit = GXt_char1 ;
            AssignAttri("", false, "A1098UsbDscEdit", A1098UsbDscEdit);
            /* Using cursor T004718 */
            pr_default.execute(16, new Object[] {n54LtrNro, A54LtrNro});
            A231LtrNom = T004718_A231LtrNom[0] ;
            AssignAttri("", false, "A231LtrNom", A231LtrNom);
            pr_default.close(16);
            /* Using cursor T004719 */
            pr_default.execute(17, new Object[] {n54LtrNro, A54LtrNro, n55SltNro, A55SltNro});
            A916SltNom = T004719_A916SltNom[0] ;
            AssignAttri("", false, "A916SltNom", A916SltNom);
            pr_default.close(17);
         }
         // Guarded again because the lookups above share the error flag. If the first block
         // failed, none of the reference checks run.
         if ( AnyError == 0 )
         {
            /* Using cursor T004720 */
            pr_default.execute(18, new Object[] {A52UsbCod});
            // Each of the twelve checks, cursors 18 to 29, runs a lookup on A52UsbCod in one
            // dependent table. A status other than 101 adds a CannotDeleteReferencedRecord message
            // naming that table. The checks do not stop at the first hit, so the user sees every
            // table that blocks the delete.
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Registro de doações"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            // Each cursor is closed whether or not it matched, so none stays open when a later
            // check fails.
            pr_default.close(18);
            /* Using cursor T004721 */
            pr_default.execute(19, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Roteiro de circulação por usuá"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(19);
            /* Using cursor T004722 */
            pr_default.execute(20, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Reservas do Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(20);
            /* Using cursor T004723 */
            pr_default.execute(21, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Movimentação Guarda-volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(21);
            /* Using cursor T004724 */
            pr_default.execute(22, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Penalidades (Multas)"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(22);
            /* Using cursor T004725 */
            pr_default.execute(23, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(23);
            /* Using cursor T004726 */
            pr_default.execute(24, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Respostas das perguntas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(24);
            /* Using cursor T004727 */
            pr_default.execute(25, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Relacionamentos do leitor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(25);
            /* Using cursor T004728 */
            pr_default.execute(26, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Exportação usuários: Detalhes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(26);
            /* Using cursor T004729 */
            pr_default.execute(27, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Disseminação seletiva da infor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(27);
            /* Using cursor T004730 */
            pr_default.execute(28, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Complemento do usuário"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(28);
            /* Using cursor T004731 */
            pr_default.execute(29, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Anotações e códigos de controle do leitor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(29);
         }
      }

      /// <summary>
      /// Ends the save. If AnyError is still 0 after BeforeComplete4719, the work is committed;
      /// otherwise everything since the level began is rolled back.
      /// </summary>
      protected void EndLevel4719( )
      {
         // Cursor 0 is closed for every mode except insert.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4719( ) ;
         }
         if ( AnyError == 0 )
         {
            // ConfirmValues470 runs only if the commit left AnyError at 0. trnEnded is set after a
            // commit attempt even if ConfirmValues470 is skipped.
            context.CommitDataStores( "tmit015", pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues470( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "tmit015", pr_default);
         }
         // IsModified is cleared on both the commit and the rollback path.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error the pending location and the user return value are cleared, so the caller
            // gets neither after a failed save.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 30 on A52UsbCod and sets RcdFound19 to 1 when the status differs from 101.
      /// Callers use ScanStart4719, then ScanNext4719 while RcdFound19 is 1, then ScanEnd4719. All
      /// three share cursor 30, so that order is required.
      /// </summary>
      public void ScanStart4719( )
      {
         /* Scan By routine */
         /* Using cursor T004732 */
         pr_default.execute(30, new Object[] {A52UsbCod});
         RcdFound19 = 0 ;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound19 = 1 ;
         }
      }

      protected void ScanNext4719( )
      {
         // Advances the same cursor and recomputes RcdFound19 with the same status test as
         // ScanStart4719.
         pr_default.readNext(30);
         RcdFound19 = 0 ;
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound19 = 1 ;
         }
      }

      protected void ScanEnd4719( )
      {
         pr_default.close(30);
      }

      /// <summary>
      /// Validates the record after confirmation as one nested chain. The first failing rule adds
      /// its message, sets AnyError and skips every rule after it, so at most one message comes
      /// from this chain. Most messages also set GX_FocusControl to the field at fault.
      /// </summary>
      protected void AfterConfirm4719( )
      {
         // The permission flag blocks changes only when it is exactly "N"; any other value
         // continues. A view flag of exactly "S" blocks next.
         if ( ( StringUtil.StrCmp(AV36IndPodeModificarLeitores, "N") == 0 ) )
         {
            GX_msglist.addItem("Operador sem permissão para modificar leitores", 1, "");
            AnyError = 1 ;
         }
         else
         {
            if ( ( StringUtil.StrCmp(AV42IndVisaoUs, "S") == 0 ) )
            {
               GX_msglist.addItem("Cadastro de leitores não pode ser modificado pois é uma visão", 1, "");
               AnyError = 1 ;
            }
            else
            {
               // A code that is empty or all spaces fails before any field is copied.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A52UsbCod)) )
               {
                  GX_msglist.addItem("Código não pode ser nulo", 1, "");
                  AnyError = 1 ;
               }
               else
               {
                  // The address fields take the trimmed AV95 to AV100 screen values before the
                  // remaining rules run. Those rules therefore see the copies, and the copies stay
                  // in the fields even if a later rule fails.
                  A997UsbDesEnde = StringUtil.Trim( AV95ScrDesEndereco);
                  AssignAttri("", false, "A997UsbDesEnde", A997UsbDesEnde);
                  A1006UsbNomBair = StringUtil.Trim( AV96ScrNomBairro);
                  AssignAttri("", false, "A1006UsbNomBair", A1006UsbNomBair);
                  A1094UsbDscComp = StringUtil.Trim( AV97ScrUsbDscComplemento);
                  // Clearing n1094UsbDscComp marks the complement as holding a value, even when
                  // the trimmed text is empty.
                  n1094UsbDscComp = false ;
                  AssignAttri("", false, "A1094UsbDscComp", A1094UsbDscComp);
                  A1007UsbNomCida = StringUtil.Trim( AV98ScrNomCidade);
                  AssignAttri("", false, "A1007UsbNomCida", A1007UsbNomCida);
                  A1001UsbDesUF = StringUtil.Trim( AV99ScrDesUF);
                  AssignAttri("", false, "A1001UsbDesUF", A1001UsbDesUF);
                  A1009UsbNomPais = StringUtil.Trim( AV100ScrNomPais);
                  AssignAttri("", false, "A1009UsbNomPais", A1009UsbNomPais);
                  // The update date is stamped with Gx_date and shown in the 99/99/9999 format.
                  A990UsbDatAtua = Gx_date;
                  AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
                  GXt_char1 = A56UsbNomSemA ;
                  // The normalized name is built before validation because the duplicate lookup
                  // compares on it. The 35 is passed through to garnorex016 as given.
                  new garnorex016(context ).execute(  A888UsbNom,  35, out  GXt_char1) ;
                  A56UsbNomSemA = GXt_char1 ;
                  AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A888UsbNom)) )
                  {
                     GX_msglist.addItem("Nome do leitor está em branco.", 1, "USBNOM");
                     AnyError = 1 ;
                     GX_FocusControl = edtUsbNom_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Any birth date later than Gx_date is rejected.
                     if ( A992UsbDatNasc > Gx_date )
                     {
                        GX_msglist.addItem("A data de nascimento não pode ser maior que a data de hoje", 1, "USBDATNASC");
                        AnyError = 1 ;
                        GX_FocusControl = edtUsbDatNasc_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                     else
                     {
                        // Both dates have their time reset, so the age is computed from calendar
                        // dates only.
                        GXt_dtime3 = DateTimeUtil.ResetTime( A992UsbDatNasc) ;
                        GXt_dtime4 = DateTimeUtil.ResetTime( Gx_date ) ;
                        // The age rule applies only when a birth date is set (not
                        // DateTime.MinValue) and A1004UsbIndAtiv is "S". An inactive record or an
                        // empty birth date passes whatever the age.
                        if ( ! (DateTime.MinValue==A992UsbDatNasc) && ( DateTimeUtil.Age( GXt_dtime3, GXt_dtime4) >= 100 ) && ( StringUtil.StrCmp(A1004UsbIndAtiv, "S") == 0 ) )
                        {
                           GX_msglist.addItem("A idade do leitor não pode ter cem anos ou mais", 1, "USBINDATIV");
                           AnyError = 1 ;
                           GX_FocusControl = cmbUsbIndAtiv_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                        else
                        {
                           // The email is required only when AV110IndEmailObrigatorio is "S";
                           // otherwise a blank email is accepted.
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( A1003UsbEndElet)) && ( StringUtil.StrCmp(AV110IndEmailObrigatorio, "S") == 0 ) )
                           {
                              GX_msglist.addItem("Informe o email", 1, "USBENDELET");
                              AnyError = 1 ;
                              GX_FocusControl = edtUsbEndElet_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                           else
                           {
                              // A zero A53SetCod is always rejected, whatever the parameter flags
                              // say.
                              if ( 0 == A53SetCod )
                              {
                                 GX_msglist.addItem("Informe a unidade depositária", 1, "SETCOD");
                                 AnyError = 1 ;
                                 GX_FocusControl = edtSetCod_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              }
                              else
                              {
                                 // AV115IndCpfCnpjObrigatorio has three outcomes. "S" requires a
                                 // nonzero number and "B" requires zero. Any other value accepts
                                 // both: with "N", a zero or nonzero number passes both checks.
                                 if ( (0==A58UsbNroCPF) && ( StringUtil.StrCmp(AV115IndCpfCnpjObrigatorio, "S") == 0 ) )
                                 {
                                    GX_msglist.addItem("Informe o CPF/CNPJ", 1, "USBNROCPF");
                                    AnyError = 1 ;
                                    GX_FocusControl = edtUsbNroCPF_Internalname;
                                    AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 }
                                 else
                                 {
                                    if ( (0!=A58UsbNroCPF) && ( StringUtil.StrCmp(AV115IndCpfCnpjObrigatorio, "B") == 0 ) )
                                    {
                                       GX_msglist.addItem("Deixe em branco o CPF/CNPJ, pois está parametrizado para ser bloqueado", 1, "USBNROCPF");
                                       AnyError = 1 ;
                                       GX_FocusControl = edtUsbNroCPF_Internalname;
                                       AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                    }
                                    else
                                    {
                                       // When AV114IndEnderecoObrigatorio is "S", a blank address
                                       // or a blank mobile number is enough to fail. The address
                                       // tested is the trimmed copy made above, so an address of
                                       // only spaces counts as blank.
                                       if ( (String.IsNullOrEmpty(StringUtil.RTrim( A997UsbDesEnde)) || String.IsNullOrEmpty(StringUtil.RTrim( A1010UsbNroCelu))) && ( StringUtil.StrCmp(AV114IndEnderecoObrigatorio, "S") == 0 ) )
                                       {
                                          GX_msglist.addItem("Informe o endereço e o celular", 1, "USBNROCELU");
                                          AnyError = 1 ;
                                          GX_FocusControl = edtUsbNroCelu_Internalname;
                                          AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                       }
                                       else
                                       {
                                          // garnorex368 answers "N" with a ready-made message when
                                          // another patron matches the code, name or tax number.
                                          // That message is shown as it comes back.
                                          new garnorex368(context ).execute(  A52UsbCod,  A56UsbNomSemA,  A58UsbNroCPF, out  AV34IndOk, out  AV47MsgDuplicidade) ;
                                          // Both outputs are sent to the page whatever the result;
                                          // only "N" blocks the save.
                                          AssignAttri("", false, "AV34IndOk", AV34IndOk);
                                          AssignAttri("", false, "AV47MsgDuplicidade", AV47MsgDuplicidade);
                                          if ( StringUtil.StrCmp(AV34IndOk, "N") == 0 )
                                          {
                                             GX_msglist.addItem(AV47MsgDuplicidade, 1, "");
                                             AnyError = 1 ;
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Called before an insert. When AV55ParIndNumeracaoSequencialLeitor is "S", A52UsbCod is
      /// overwritten with the code from retornaproximocodigoleitor, replacing any code that was
      /// typed. Any other value keeps the entered code.
      /// </summary>
      protected void BeforeInsert4719( )
      {
         if ( StringUtil.StrCmp(AV55ParIndNumeracaoSequencialLeitor, "S") == 0 )
         {
            new retornaproximocodigoleitor(context ).execute( out  A52UsbCod) ;
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
         }
      }

      /// <summary>
      /// BeforeUpdate4719, BeforeDelete4719, BeforeComplete4719 and BeforeValidate4719 have empty
      /// bodies. EndLevel4719 calls BeforeComplete4719 only when no error is pending, just before
      /// the commit, so code placed there runs inside the transaction.
      /// </summary>
      protected void BeforeUpdate4719( )
      {
      }

      protected void BeforeDelete4719( )
      {
      }

      protected void BeforeComplete4719( )
      {
      }

      protected void BeforeValidate4719( )
      {
      }

   }

}
