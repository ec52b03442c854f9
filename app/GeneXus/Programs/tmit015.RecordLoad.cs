/*
 * Reads one reader record by A52UsbCod, copies its columns into the form's attribute fields and
 * sends each displayed one to the client with AssignAttri. It also derives values, checks the
 * referenced keys and answers single-key lookup requests. Load4719 fills the record and then runs
 * OnLoadActions4719 for the derived validity year and edited CPF/CNPJ text. CheckExtendedTable4719
 * repeats those derivations and checks three foreign keys, setting AnyError and a focus control
 * when one fails. The gxLoad_74/75/76 methods each look up one description and write it as a small
 * array, and GetKey4719 only sets RcdFound19 to tell whether the key exists.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Uses cursor 5 with the key A52UsbCod. A status other than 101 is treated as a row found,
      /// and then every column is copied from element 0 of its T00477 buffer. Date fields are sent
      /// in "99/99/9999" form and numeric keys as left-trimmed text of fixed width. When no row is
      /// found, RcdFound19 is left unchanged. OnLoadActions4719 runs in both cases, so the derived
      /// fields are recomputed from whatever values the attributes hold.
      /// </summary>
      protected void Load4719( )
      {
         /* Using cursor T00477 */
         pr_default.execute(5, new Object[] {A52UsbCod});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Set only on a hit, so callers need RcdFound19 reset beforehand if they rely on it
            // for a miss.
            RcdFound19 = 1;
            A56UsbNomSemA = T00477_A56UsbNomSemA[0];
            A997UsbDesEnde = T00477_A997UsbDesEnde[0];
            AssignAttri("", false, "A997UsbDesEnde", A997UsbDesEnde);
            A1006UsbNomBair = T00477_A1006UsbNomBair[0];
            AssignAttri("", false, "A1006UsbNomBair", A1006UsbNomBair);
            A1094UsbDscComp = T00477_A1094UsbDscComp[0];
            // Columns that allow nulls come with an n-prefixed flag read from the same row, so a
            // null can be told apart from an empty value.
            n1094UsbDscComp = T00477_n1094UsbDscComp[0];
            AssignAttri("", false, "A1094UsbDscComp", A1094UsbDscComp);
            A1007UsbNomCida = T00477_A1007UsbNomCida[0];
            AssignAttri("", false, "A1007UsbNomCida", A1007UsbNomCida);
            A1001UsbDesUF = T00477_A1001UsbDesUF[0];
            AssignAttri("", false, "A1001UsbDesUF", A1001UsbDesUF);
            A1009UsbNomPais = T00477_A1009UsbNomPais[0];
            AssignAttri("", false, "A1009UsbNomPais", A1009UsbNomPais);
            A888UsbNom = T00477_A888UsbNom[0];
            AssignAttri("", false, "A888UsbNom", A888UsbNom);
            A992UsbDatNasc = T00477_A992UsbDatNasc[0];
            AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
            A1005UsbIndSexo = T00477_A1005UsbIndSexo[0];
            AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
            A991UsbDatCada = T00477_A991UsbDatCada[0];
            AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
            A1011UsbNroCep = T00477_A1011UsbNroCep[0];
            AssignAttri("", false, "A1011UsbNroCep", A1011UsbNroCep);
            A1013UsbNroFone = T00477_A1013UsbNroFone[0];
            AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
            A998UsbDesLoca = T00477_A998UsbDesLoca[0];
            AssignAttri("", false, "A998UsbDesLoca", A998UsbDesLoca);
            A1014UsbNroFonT = T00477_A1014UsbNroFonT[0];
            AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
            A1017UsbNroRama = T00477_A1017UsbNroRama[0];
            AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
            A1004UsbIndAtiv = T00477_A1004UsbIndAtiv[0];
            AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
            A996UsbDatVali = T00477_A996UsbDatVali[0];
            AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
            A999UsbDesObse = T00477_A999UsbDesObse[0];
            AssignAttri("", false, "A999UsbDesObse", A999UsbDesObse);
            A956TiuDes = T00477_A956TiuDes[0];
            AssignAttri("", false, "A956TiuDes", A956TiuDes);
            // Some columns are copied but never sent with AssignAttri, so they stay on the server
            // side.
            A1021UsbVerCart = T00477_A1021UsbVerCart[0];
            A1012UsbNroDigV = T00477_A1012UsbNroDigV[0];
            A1019UsbTurma = T00477_A1019UsbTurma[0];
            AssignAttri("", false, "A1019UsbTurma", A1019UsbTurma);
            A995UsbDatUltI = T00477_A995UsbDatUltI[0];
            AssignAttri("", false, "A995UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
            A1008UsbNomFoto = T00477_A1008UsbNomFoto[0];
            AssignAttri("", false, "A1008UsbNomFoto", A1008UsbNomFoto);
            A1003UsbEndElet = T00477_A1003UsbEndElet[0];
            AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
            A1000UsbDesSenh = T00477_A1000UsbDesSenh[0];
            A994UsbDatSusp = T00477_A994UsbDatSusp[0];
            AssignAttri("", false, "A994UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
            A53SetCod = T00477_A53SetCod[0];
            n53SetCod = T00477_n53SetCod[0];
            // LTrimStr with width 6 and no decimals turns a code of 42 into "42".
            AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
            A993UsbDatReno = T00477_A993UsbDatReno[0];
            AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
            A990UsbDatAtua = T00477_A990UsbDatAtua[0];
            AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
            A1010UsbNroCelu = T00477_A1010UsbNroCelu[0];
            AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
            A1015UsbNroIden = T00477_A1015UsbNroIden[0];
            AssignAttri("", false, "A1015UsbNroIden", A1015UsbNroIden);
            A1002UsbDscOrga = T00477_A1002UsbDscOrga[0];
            AssignAttri("", false, "A1002UsbDscOrga", A1002UsbDscOrga);
            A58UsbNroCPF = T00477_A58UsbNroCPF[0];
            AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
            A1016UsbNroPIS = T00477_A1016UsbNroPIS[0];
            AssignAttri("", false, "A1016UsbNroPIS", A1016UsbNroPIS);
            A1020UsbValSenh = T00477_A1020UsbValSenh[0];
            A231LtrNom = T00477_A231LtrNom[0];
            AssignAttri("", false, "A231LtrNom", A231LtrNom);
            A916SltNom = T00477_A916SltNom[0];
            AssignAttri("", false, "A916SltNom", A916SltNom);
            A1095UsbNomPai = T00477_A1095UsbNomPai[0];
            n1095UsbNomPai = T00477_n1095UsbNomPai[0];
            AssignAttri("", false, "A1095UsbNomPai", A1095UsbNomPai);
            A1096UsbNomMae = T00477_A1096UsbNomMae[0];
            n1096UsbNomMae = T00477_n1096UsbNomMae[0];
            AssignAttri("", false, "A1096UsbNomMae", A1096UsbNomMae);
            A1097UsbNomConj = T00477_A1097UsbNomConj[0];
            n1097UsbNomConj = T00477_n1097UsbNomConj[0];
            AssignAttri("", false, "A1097UsbNomConj", A1097UsbNomConj);
            A1108UsbNroUnid = T00477_A1108UsbNroUnid[0];
            n1108UsbNroUnid = T00477_n1108UsbNroUnid[0];
            A989UsbCampo1L = T00477_A989UsbCampo1L[0];
            A51TiuCod = T00477_A51TiuCod[0];
            AssignAttri("", false, "A51TiuCod", A51TiuCod);
            A54LtrNro = T00477_A54LtrNro[0];
            n54LtrNro = T00477_n54LtrNro[0];
            AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
            A55SltNro = T00477_A55SltNro[0];
            n55SltNro = T00477_n55SltNro[0];
            AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
            // Called with -73 after the copy and before the cursor is closed.
            ZM4719( -73) ;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(5);
         OnLoadActions4719( ) ;
      }

      /// <summary>
      /// Derives fields that are not stored in the row. They depend on A996UsbDatVali and
      /// A58UsbNroCPF, so those must be set first.
      /// </summary>
      protected void OnLoadActions4719( )
      {
         // Takes only the year part of the validity date, cast to short and sent as text of up to
         // 4 digits.
         A1287UsbAnoVali = (short)(DateTimeUtil.Year( A996UsbDatVali));
         AssignAttri("", false, "A1287UsbAnoVali", StringUtil.LTrimStr( (decimal)(A1287UsbAnoVali), 4, 0));
         GXt_char1 = A1098UsbDscEdit;
         // The procedure returns the edited CPF/CNPJ text through an out parameter. GXt_char1 is
         // seeded with the current value before the call.
         new identificaeditacpfoucnpj(context ).execute( A58UsbNroCPF, out  GXt_char1) ;
         A1098UsbDscEdit = GXt_char1;
         AssignAttri("", false, "A1098UsbDscEdit", A1098UsbDscEdit);
      }

      /// <summary>
      /// Validates the record's references before it is saved. Each failure adds a message, sets
      /// AnyError to 1 and moves focus to the field concerned. Later checks still run, so several
      /// errors can be reported at once.
      /// </summary>
      protected void CheckExtendedTable4719( )
      {
         // nIsDirty_19 is 0 during standaloneModal and is set to 1 right after it.
         nIsDirty_19 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         nIsDirty_19 = 1;
         A1287UsbAnoVali = (short)(DateTimeUtil.Year( A996UsbDatVali));
         AssignAttri("", false, "A1287UsbAnoVali", StringUtil.LTrimStr( (decimal)(A1287UsbAnoVali), 4, 0));
         /* Using cursor T00474 */
         pr_default.execute(2, new Object[] {A51TiuCod});
         // Status 101 from cursor 2 means no reader type matches A51TiuCod.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
            GX_FocusControl = edtTiuCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The description is copied from the buffer even when the lookup failed.
         A956TiuDes = T00474_A956TiuDes[0];
         AssignAttri("", false, "A956TiuDes", A956TiuDes);
         pr_default.close(2);
         nIsDirty_19 = 1;
         GXt_char1 = A1098UsbDscEdit;
         new identificaeditacpfoucnpj(context ).execute( A58UsbNroCPF, out  GXt_char1) ;
         A1098UsbDscEdit = GXt_char1;
         AssignAttri("", false, "A1098UsbDscEdit", A1098UsbDscEdit);
         // The validator's result is compared with "N". Any other result counts as a valid
         // CPF/CNPJ.
         if ( StringUtil.StrCmp(new identificavalidacpfoucnpj(context).executeUdp( A58UsbNroCPF), "N") == 0 )
         {
            GX_msglist.addItem("CPF / CNPJ incorreto", 1, "USBNROCPF");
            AnyError = 1;
            GX_FocusControl = edtUsbNroCPF_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T00475 */
         pr_default.execute(3, new Object[] {n54LtrNro, A54LtrNro});
         // A missing workplace is only an error when A54LtrNro is non-zero. A zero number is
         // treated as no workplace given.
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A54LtrNro) ) )
            {
               GX_msglist.addItem("Não existe 'Local de trabalho'.", "ForeignKeyNotFound", 1, "LTRNRO");
               AnyError = 1;
               GX_FocusControl = edtLtrNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A231LtrNom = T00475_A231LtrNom[0];
         AssignAttri("", false, "A231LtrNom", A231LtrNom);
         pr_default.close(3);
         /* Using cursor T00476 */
         pr_default.execute(4, new Object[] {n54LtrNro, A54LtrNro, n55SltNro, A55SltNro});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // If either number is zero, no error is raised. For example, workplace 3 with sector 0
            // skips the check.
            if ( ! ( (0==A54LtrNro) || (0==A55SltNro) ) )
            {
               // The message is tied to LTRNRO and focus goes to the workplace field, even though
               // the failing lookup is the sector.
               GX_msglist.addItem("Não existe 'Setor do local de trabalho'.", "ForeignKeyNotFound", 1, "LTRNRO");
               AnyError = 1;
               GX_FocusControl = edtLtrNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A916SltNom = T00476_A916SltNom[0];
         AssignAttri("", false, "A916SltNom", A916SltNom);
         pr_default.close(4);
      }

      /// <summary>
      /// Closes cursors 2, 3 and 4, the same cursor numbers CheckExtendedTable4719 uses for its
      /// three lookups.
      /// </summary>
      protected void CloseExtendedTableCursors4719( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup for a single reader type code through cursor 6. It writes the trimmed,
      /// JS-encoded description as a nested array. When the code is not found, 101 is appended
      /// after the inner array, so a hit gives [["desc"]] and a miss gives [["desc"],101].
      /// </summary>
      protected void gxLoad_74( string A51TiuCod )
      {
         /* Using cursor T00478 */
         pr_default.execute(6, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
            GX_FocusControl = edtTiuCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A956TiuDes = T00478_A956TiuDes[0];
         AssignAttri("", false, "A956TiuDes", A956TiuDes);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // RTrim drops trailing blanks before encoding, so a padded "ABC   " is sent as "ABC".
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A956TiuDes))+"\"");
         AddString( "]");
         // The status is read again from cursor 6, which is still open and is only closed after
         // the output is written.
         if ( (pr_default.getStatus(6) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(6);
      }

      /// <summary>
      /// Works like gxLoad_74, but for the workplace name through cursor 7. A miss with a zero
      /// number raises no message, yet still adds the 101 marker to the output.
      /// </summary>
      protected void gxLoad_75( int A54LtrNro )
      {
         /* Using cursor T00479 */
         pr_default.execute(7, new Object[] {n54LtrNro, A54LtrNro});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( (0==A54LtrNro) ) )
            {
               GX_msglist.addItem("Não existe 'Local de trabalho'.", "ForeignKeyNotFound", 1, "LTRNRO");
               AnyError = 1;
               GX_FocusControl = edtLtrNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A231LtrNom = T00479_A231LtrNom[0];
         AssignAttri("", false, "A231LtrNom", A231LtrNom);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A231LtrNom))+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(7) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(7);
      }

      /// <summary>
      /// Looks up the sector name for a workplace and sector pair through cursor 8. An error is
      /// raised only when both numbers are non-zero, while the 101 marker is added on any miss.
      /// </summary>
      protected void gxLoad_76( int A54LtrNro ,
                                short A55SltNro )
      {
         /* Using cursor T004710 */
         pr_default.execute(8, new Object[] {n54LtrNro, A54LtrNro, n55SltNro, A55SltNro});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( (0==A54LtrNro) || (0==A55SltNro) ) )
            {
               GX_msglist.addItem("Não existe 'Setor do local de trabalho'.", "ForeignKeyNotFound", 1, "LTRNRO");
               AnyError = 1;
               GX_FocusControl = edtLtrNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A916SltNom = T004710_A916SltNom[0];
         AssignAttri("", false, "A916SltNom", A916SltNom);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A916SltNom))+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(8) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(8);
      }

      /// <summary>
      /// Only checks whether a row exists for A52UsbCod through cursor 9. RcdFound19 becomes 1 or
      /// 0, and no field values are loaded.
      /// </summary>
      protected void GetKey4719( )
      {
         /* Using cursor T004711 */
         pr_default.execute(9, new Object[] {A52UsbCod});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound19 = 1;
         }
         else
         {
            RcdFound19 = 0;
         }
         pr_default.close(9);
      }

   }
}
