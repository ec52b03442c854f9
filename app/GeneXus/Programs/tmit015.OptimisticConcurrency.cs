/*
 * Checks whether the stored row for the record keyed by A52UsbCod still matches the values the
 * form last read, and reports a conflict when it does not. CheckOptimisticConcurrency4719 runs
 * cursor 0 through pr_default with that key. It then compares each Z-prefixed field with the first
 * element of the matching T00472_ buffer. A lock status adds a lock message. A 101 status, or any
 * field that differs, writes one log entry per differing field and then adds a changed message.
 * Either failure sets the shared AnyError flag to 1, and Gx_longc carries the running result
 * through the comparison groups.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs {
public
partial class tmit015 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Adds no message and leaves AnyError untouched when the row matches. Callers should read
      /// AnyError after the call, because the method sets it to 1 on failure but never resets it to
      /// 0.
      /// </summary>
      protected void CheckOptimisticConcurrency4719( )
      {
         // When IsIns() reports true, nothing is read or compared, so AnyError and the message
         // list keep whatever they held before the call.
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00474 */
            pr_default.execute(0, new Object[] {A52UsbCod});
            // Status 103 is the one case handled as a lock. It adds the "RecordIsLocked" message
            // and skips every field comparison, so a locked row never produces change log entries.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The message text comes from the "GXM_lock" resource, formatted with the single
               // argument "Emt011". The item is added under the id "RecordIsLocked" with type 1,
               // the same type used for the changed message at the end.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Emt011"}), "RecordIsLocked", 1, "");
               // Marks the check as failed. The same assignment appears in the changed branch, so
               // AnyError alone does not tell a caller whether the row was locked or changed.
               AnyError = 1;
            }
            else
            {
               // Gx_longc must start false on every call. Otherwise a true value left from an
               // earlier call would force the changed branch even when every field matches.
               Gx_longc = false;
               // The first group treats a 101 status the same as a differing field. So a 101
               // status reaches the changed message even if no individual comparison below finds a
               // difference. String fields are compared with StringUtil.StrCmp, where a non-zero
               // result counts as a change.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z56UsbNomSemA, T00472_A56UsbNomSemA[0]) != 0 ) || ( StringUtil.StrCmp(Z997UsbDesEnde, T00472_A997UsbDesEnde[0]) != 0 ) || ( StringUtil.StrCmp(Z1006UsbNomBair, T00472_A1006UsbNomBair[0]) != 0 ) || ( StringUtil.StrCmp(Z1094UsbDscComp, T00472_A1094UsbDscComp[0]) != 0 ) || ( StringUtil.StrCmp(Z1007UsbNomCida, T00472_A1007UsbNomCida[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Each later group begins with Gx_longc ||. Once any earlier group has found a
               // change, the remaining comparisons short-circuit and are not evaluated. UsbDatNasc
               // is compared with != rather than StrCmp, as are the other date and numeric fields.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1001UsbDesUF, T00472_A1001UsbDesUF[0]) != 0 ) || ( StringUtil.StrCmp(Z1009UsbNomPais, T00472_A1009UsbNomPais[0]) != 0 ) || ( StringUtil.StrCmp(Z888UsbNom, T00472_A888UsbNom[0]) != 0 ) || ( Z992UsbDatNasc != T00472_A992UsbDatNasc[0] ) || ( StringUtil.StrCmp(Z1005UsbIndSexo, T00472_A1005UsbIndSexo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Example: if only UsbNroCep differs, the first two groups stay false and this
               // group sets Gx_longc. Every later group then short-circuits to true, the final
               // condition enters the logging block, and exactly one field, UsbNroCep, is logged.
               if ( Gx_longc || ( Z991UsbDatCada != T00472_A991UsbDatCada[0] ) || ( StringUtil.StrCmp(Z1011UsbNroCep, T00472_A1011UsbNroCep[0]) != 0 ) || ( StringUtil.StrCmp(Z1013UsbNroFone, T00472_A1013UsbNroFone[0]) != 0 ) || ( StringUtil.StrCmp(Z998UsbDesLoca, T00472_A998UsbDesLoca[0]) != 0 ) || ( StringUtil.StrCmp(Z1014UsbNroFonT, T00472_A1014UsbNroFonT[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The conditions are split into groups of five fields, with four in the last group.
               // This group mixes StrCmp for the text fields with direct != for UsbDatVali and
               // UsbVerCart.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1017UsbNroRama, T00472_A1017UsbNroRama[0]) != 0 ) || ( StringUtil.StrCmp(Z1004UsbIndAtiv, T00472_A1004UsbIndAtiv[0]) != 0 ) || ( Z996UsbDatVali != T00472_A996UsbDatVali[0] ) || ( StringUtil.StrCmp(Z999UsbDesObse, T00472_A999UsbDesObse[0]) != 0 ) || ( Z1021UsbVerCart != T00472_A1021UsbVerCart[0] ) )
               {
                  Gx_longc = true;
               }
               // Continues the chain with UsbNroDigV and UsbDatUltI compared by value and the
               // other three fields compared as strings.
               if ( Gx_longc || ( Z1012UsbNroDigV != T00472_A1012UsbNroDigV[0] ) || ( StringUtil.StrCmp(Z1019UsbTurma, T00472_A1019UsbTurma[0]) != 0 ) || ( Z995UsbDatUltI != T00472_A995UsbDatUltI[0] ) || ( StringUtil.StrCmp(Z1008UsbNomFoto, T00472_A1008UsbNomFoto[0]) != 0 ) || ( StringUtil.StrCmp(Z1003UsbEndElet, T00472_A1003UsbEndElet[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // SetCod is compared by value alongside three date fields. UsbDesSenh is compared
               // as a string like the others, even though its logging below differs.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1000UsbDesSenh, T00472_A1000UsbDesSenh[0]) != 0 ) || ( Z994UsbDatSusp != T00472_A994UsbDatSusp[0] ) || ( Z53SetCod != T00472_A53SetCod[0] ) || ( Z993UsbDatReno != T00472_A993UsbDatReno[0] ) || ( Z990UsbDatAtua != T00472_A990UsbDatAtua[0] ) )
               {
                  Gx_longc = true;
               }
               // UsbNroCPF is compared with != while the other fields here use StrCmp. A
               // difference in any of them still ends in the same changed message.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1010UsbNroCelu, T00472_A1010UsbNroCelu[0]) != 0 ) || ( StringUtil.StrCmp(Z1015UsbNroIden, T00472_A1015UsbNroIden[0]) != 0 ) || ( StringUtil.StrCmp(Z1002UsbDscOrga, T00472_A1002UsbDscOrga[0]) != 0 ) || ( Z58UsbNroCPF != T00472_A58UsbNroCPF[0] ) || ( StringUtil.StrCmp(Z1016UsbNroPIS, T00472_A1016UsbNroPIS[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // UsbNroUnid is the only value comparison in this group. UsbValSenh is checked here
               // and, like UsbDesSenh, is logged later without its values.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1020UsbValSenh, T00472_A1020UsbValSenh[0]) != 0 ) || ( StringUtil.StrCmp(Z1095UsbNomPai, T00472_A1095UsbNomPai[0]) != 0 ) || ( StringUtil.StrCmp(Z1096UsbNomMae, T00472_A1096UsbNomMae[0]) != 0 ) || ( StringUtil.StrCmp(Z1097UsbNomConj, T00472_A1097UsbNomConj[0]) != 0 ) || ( Z1108UsbNroUnid != T00472_A1108UsbNroUnid[0] ) )
               {
                  Gx_longc = true;
               }
               // The last group does not assign Gx_longc. It decides directly whether to log and
               // report, so a change in UsbCampo1L, TiuCod, LtrNro or SltNro is enough by itself
               // to enter the block.
               if ( Gx_longc || ( StringUtil.StrCmp(Z989UsbCampo1L, T00472_A989UsbCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z51TiuCod, T00472_A51TiuCod[0]) != 0 ) || ( Z54LtrNro != T00472_A54LtrNro[0] ) || ( Z55SltNro != T00472_A55SltNro[0] ) )
               {
                  // Inside the block, every field is compared again on its own, in the order of
                  // the conditions above. So the log names each differing field and not just the
                  // first one found. When only the 101 status led here, these checks can all be
                  // false and the block writes no field lines before the message.
                  if ( StringUtil.StrCmp(Z56UsbNomSemA, T00472_A56UsbNomSemA[0]) != 0 )
                  {
                     // Each differing field gets three log entries: a line with the fixed prefix
                     // and the attribute name, then the stored Z value labelled "Old: ", then the
                     // current buffer value labelled "Current: ".
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomSemA");
                     // WriteLogRaw receives the label and the value as separate arguments. The
                     // value is passed as it stands, without a StrCmp-style conversion.
                     GXUtil.WriteLogRaw("Old: ",Z56UsbNomSemA);
                     GXUtil.WriteLogRaw("Current: ",T00472_A56UsbNomSemA[0]);
                  }
                  if ( StringUtil.StrCmp(Z997UsbDesEnde, T00472_A997UsbDesEnde[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDesEnde");
                     GXUtil.WriteLogRaw("Old: ",Z997UsbDesEnde);
                     GXUtil.WriteLogRaw("Current: ",T00472_A997UsbDesEnde[0]);
                  }
                  if ( StringUtil.StrCmp(Z1006UsbNomBair, T00472_A1006UsbNomBair[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomBair");
                     GXUtil.WriteLogRaw("Old: ",Z1006UsbNomBair);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1006UsbNomBair[0]);
                  }
                  if ( StringUtil.StrCmp(Z1094UsbDscComp, T00472_A1094UsbDscComp[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDscComp");
                     GXUtil.WriteLogRaw("Old: ",Z1094UsbDscComp);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1094UsbDscComp[0]);
                  }
                  if ( StringUtil.StrCmp(Z1007UsbNomCida, T00472_A1007UsbNomCida[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomCida");
                     GXUtil.WriteLogRaw("Old: ",Z1007UsbNomCida);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1007UsbNomCida[0]);
                  }
                  if ( StringUtil.StrCmp(Z1001UsbDesUF, T00472_A1001UsbDesUF[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDesUF");
                     GXUtil.WriteLogRaw("Old: ",Z1001UsbDesUF);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1001UsbDesUF[0]);
                  }
                  if ( StringUtil.StrCmp(Z1009UsbNomPais, T00472_A1009UsbNomPais[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomPais");
                     GXUtil.WriteLogRaw("Old: ",Z1009UsbNomPais);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1009UsbNomPais[0]);
                  }
                  if ( StringUtil.StrCmp(Z888UsbNom, T00472_A888UsbNom[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNom");
                     GXUtil.WriteLogRaw("Old: ",Z888UsbNom);
                     GXUtil.WriteLogRaw("Current: ",T00472_A888UsbNom[0]);
                  }
                  // Date and numeric fields such as UsbDatNasc are passed to WriteLogRaw as their
                  // typed values, in the same way as the string fields.
                  if ( Z992UsbDatNasc != T00472_A992UsbDatNasc[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDatNasc");
                     GXUtil.WriteLogRaw("Old: ",Z992UsbDatNasc);
                     GXUtil.WriteLogRaw("Current: ",T00472_A992UsbDatNasc[0]);
                  }
                  if ( StringUtil.StrCmp(Z1005UsbIndSexo, T00472_A1005UsbIndSexo[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbIndSexo");
                     GXUtil.WriteLogRaw("Old: ",Z1005UsbIndSexo);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1005UsbIndSexo[0]);
                  }
                  // Uses the same != test as the matching check in the third group, so the log and
                  // the decision above agree for this field.
                  if ( Z991UsbDatCada != T00472_A991UsbDatCada[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDatCada");
                     GXUtil.WriteLogRaw("Old: ",Z991UsbDatCada);
                     GXUtil.WriteLogRaw("Current: ",T00472_A991UsbDatCada[0]);
                  }
                  if ( StringUtil.StrCmp(Z1011UsbNroCep, T00472_A1011UsbNroCep[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroCep");
                     GXUtil.WriteLogRaw("Old: ",Z1011UsbNroCep);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1011UsbNroCep[0]);
                  }
                  if ( StringUtil.StrCmp(Z1013UsbNroFone, T00472_A1013UsbNroFone[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroFone");
                     GXUtil.WriteLogRaw("Old: ",Z1013UsbNroFone);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1013UsbNroFone[0]);
                  }
                  if ( StringUtil.StrCmp(Z998UsbDesLoca, T00472_A998UsbDesLoca[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDesLoca");
                     GXUtil.WriteLogRaw("Old: ",Z998UsbDesLoca);
                     GXUtil.WriteLogRaw("Current: ",T00472_A998UsbDesLoca[0]);
                  }
                  if ( StringUtil.StrCmp(Z1014UsbNroFonT, T00472_A1014UsbNroFonT[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroFonT");
                     GXUtil.WriteLogRaw("Old: ",Z1014UsbNroFonT);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1014UsbNroFonT[0]);
                  }
                  if ( StringUtil.StrCmp(Z1017UsbNroRama, T00472_A1017UsbNroRama[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroRama");
                     GXUtil.WriteLogRaw("Old: ",Z1017UsbNroRama);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1017UsbNroRama[0]);
                  }
                  if ( StringUtil.StrCmp(Z1004UsbIndAtiv, T00472_A1004UsbIndAtiv[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbIndAtiv");
                     GXUtil.WriteLogRaw("Old: ",Z1004UsbIndAtiv);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1004UsbIndAtiv[0]);
                  }
                  // UsbDatVali is logged whenever the stored and current values differ under !=,
                  // matching the fourth group's condition.
                  if ( Z996UsbDatVali != T00472_A996UsbDatVali[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDatVali");
                     GXUtil.WriteLogRaw("Old: ",Z996UsbDatVali);
                     GXUtil.WriteLogRaw("Current: ",T00472_A996UsbDatVali[0]);
                  }
                  if ( StringUtil.StrCmp(Z999UsbDesObse, T00472_A999UsbDesObse[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDesObse");
                     GXUtil.WriteLogRaw("Old: ",Z999UsbDesObse);
                     GXUtil.WriteLogRaw("Current: ",T00472_A999UsbDesObse[0]);
                  }
                  // UsbVerCart is compared by value here, as in the fourth group.
                  if ( Z1021UsbVerCart != T00472_A1021UsbVerCart[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbVerCart");
                     GXUtil.WriteLogRaw("Old: ",Z1021UsbVerCart);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1021UsbVerCart[0]);
                  }
                  if ( Z1012UsbNroDigV != T00472_A1012UsbNroDigV[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroDigV");
                     GXUtil.WriteLogRaw("Old: ",Z1012UsbNroDigV);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1012UsbNroDigV[0]);
                  }
                  if ( StringUtil.StrCmp(Z1019UsbTurma, T00472_A1019UsbTurma[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbTurma");
                     GXUtil.WriteLogRaw("Old: ",Z1019UsbTurma);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1019UsbTurma[0]);
                  }
                  if ( Z995UsbDatUltI != T00472_A995UsbDatUltI[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDatUltI");
                     GXUtil.WriteLogRaw("Old: ",Z995UsbDatUltI);
                     GXUtil.WriteLogRaw("Current: ",T00472_A995UsbDatUltI[0]);
                  }
                  if ( StringUtil.StrCmp(Z1008UsbNomFoto, T00472_A1008UsbNomFoto[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomFoto");
                     GXUtil.WriteLogRaw("Old: ",Z1008UsbNomFoto);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1008UsbNomFoto[0]);
                  }
                  if ( StringUtil.StrCmp(Z1003UsbEndElet, T00472_A1003UsbEndElet[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbEndElet");
                     GXUtil.WriteLogRaw("Old: ",Z1003UsbEndElet);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1003UsbEndElet[0]);
                  }
                  // For UsbDesSenh only the attribute name is written. Neither the old nor the
                  // current value is passed to the log.
                  if ( StringUtil.StrCmp(Z1000UsbDesSenh, T00472_A1000UsbDesSenh[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDesSenh");
                  }
                  // Normal three-entry logging resumes here with the old and current UsbDatSusp
                  // values.
                  if ( Z994UsbDatSusp != T00472_A994UsbDatSusp[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDatSusp");
                     GXUtil.WriteLogRaw("Old: ",Z994UsbDatSusp);
                     GXUtil.WriteLogRaw("Current: ",T00472_A994UsbDatSusp[0]);
                  }
                  // SetCod is logged with its old and current values like the other value-compared
                  // fields.
                  if ( Z53SetCod != T00472_A53SetCod[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"SetCod");
                     GXUtil.WriteLogRaw("Old: ",Z53SetCod);
                     GXUtil.WriteLogRaw("Current: ",T00472_A53SetCod[0]);
                  }
                  if ( Z993UsbDatReno != T00472_A993UsbDatReno[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDatReno");
                     GXUtil.WriteLogRaw("Old: ",Z993UsbDatReno);
                     GXUtil.WriteLogRaw("Current: ",T00472_A993UsbDatReno[0]);
                  }
                  if ( Z990UsbDatAtua != T00472_A990UsbDatAtua[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDatAtua");
                     GXUtil.WriteLogRaw("Old: ",Z990UsbDatAtua);
                     GXUtil.WriteLogRaw("Current: ",T00472_A990UsbDatAtua[0]);
                  }
                  if ( StringUtil.StrCmp(Z1010UsbNroCelu, T00472_A1010UsbNroCelu[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroCelu");
                     GXUtil.WriteLogRaw("Old: ",Z1010UsbNroCelu);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1010UsbNroCelu[0]);
                  }
                  if ( StringUtil.StrCmp(Z1015UsbNroIden, T00472_A1015UsbNroIden[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroIden");
                     GXUtil.WriteLogRaw("Old: ",Z1015UsbNroIden);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1015UsbNroIden[0]);
                  }
                  if ( StringUtil.StrCmp(Z1002UsbDscOrga, T00472_A1002UsbDscOrga[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbDscOrga");
                     GXUtil.WriteLogRaw("Old: ",Z1002UsbDscOrga);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1002UsbDscOrga[0]);
                  }
                  // UsbNroCPF values are logged with WriteLogRaw when they differ.
                  if ( Z58UsbNroCPF != T00472_A58UsbNroCPF[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroCPF");
                     GXUtil.WriteLogRaw("Old: ",Z58UsbNroCPF);
                     GXUtil.WriteLogRaw("Current: ",T00472_A58UsbNroCPF[0]);
                  }
                  if ( StringUtil.StrCmp(Z1016UsbNroPIS, T00472_A1016UsbNroPIS[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroPIS");
                     GXUtil.WriteLogRaw("Old: ",Z1016UsbNroPIS);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1016UsbNroPIS[0]);
                  }
                  // As with UsbDesSenh, a change to UsbValSenh records only the attribute name, so
                  // neither value reaches the log.
                  if ( StringUtil.StrCmp(Z1020UsbValSenh, T00472_A1020UsbValSenh[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbValSenh");
                  }
                  if ( StringUtil.StrCmp(Z1095UsbNomPai, T00472_A1095UsbNomPai[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomPai");
                     GXUtil.WriteLogRaw("Old: ",Z1095UsbNomPai);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1095UsbNomPai[0]);
                  }
                  if ( StringUtil.StrCmp(Z1096UsbNomMae, T00472_A1096UsbNomMae[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomMae");
                     GXUtil.WriteLogRaw("Old: ",Z1096UsbNomMae);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1096UsbNomMae[0]);
                  }
                  if ( StringUtil.StrCmp(Z1097UsbNomConj, T00472_A1097UsbNomConj[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNomConj");
                     GXUtil.WriteLogRaw("Old: ",Z1097UsbNomConj);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1097UsbNomConj[0]);
                  }
                  // UsbNroUnid uses the same value comparison as in the seventh group.
                  if ( Z1108UsbNroUnid != T00472_A1108UsbNroUnid[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbNroUnid");
                     GXUtil.WriteLogRaw("Old: ",Z1108UsbNroUnid);
                     GXUtil.WriteLogRaw("Current: ",T00472_A1108UsbNroUnid[0]);
                  }
                  if ( StringUtil.StrCmp(Z989UsbCampo1L, T00472_A989UsbCampo1L[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"UsbCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z989UsbCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T00472_A989UsbCampo1L[0]);
                  }
                  // TiuCod is compared with StrCmp, consistent with its check in the last group.
                  if ( StringUtil.StrCmp(Z51TiuCod, T00472_A51TiuCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"TiuCod");
                     GXUtil.WriteLogRaw("Old: ",Z51TiuCod);
                     GXUtil.WriteLogRaw("Current: ",T00472_A51TiuCod[0]);
                  }
                  // LtrNro and the following SltNro are the last two fields. They appear only in
                  // the final condition and not in any group that sets Gx_longc.
                  if ( Z54LtrNro != T00472_A54LtrNro[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"LtrNro");
                     GXUtil.WriteLogRaw("Old: ",Z54LtrNro);
                     GXUtil.WriteLogRaw("Current: ",T00472_A54LtrNro[0]);
                  }
                  // Last per-field check. After it, the changed message is added in every case
                  // that reached this block.
                  if ( Z55SltNro != T00472_A55SltNro[0] )
                  {
                     GXUtil.WriteLog("tmit015:[seudo value changed for attri]"+"SltNro");
                     GXUtil.WriteLogRaw("Old: ",Z55SltNro);
                     GXUtil.WriteLogRaw("Current: ",T00472_A55SltNro[0]);
                  }
                  // Added once, after all log entries, however many fields differed. It uses the
                  // "GXM_waschg" resource with the same "Emt011" argument and the id
                  // "RecordWasChanged".
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Emt011"}), "RecordWasChanged", 1, "");
                  // Flags the failure in the same way as the lock branch. Nothing in this method
                  // restores the Z values or reloads the row after a change is found.
                  AnyError = 1;
               }
            }
         }
      }
   }
}
