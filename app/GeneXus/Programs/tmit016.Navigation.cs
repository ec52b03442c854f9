/*
 * Reads, checks, navigates and saves a reader record through numbered pr_default cursors, and
 * draws its edit form. A request enters at UserMain, which reads the post and then dispatches an
 * event such as btn_enter. btn_enter first probes the key with GetKey6D19, then chooses insert,
 * update or delete from that result, Gx_mode, and a comparison of the typed key A52UsbCod with
 * Z52UsbCod, the key last read. getByPrimaryKey fills the A fields from the row and, under a
 * temporary DSP mode, calls Load6D19 for the joined type descriptions. RcdFound19 is the found
 * flag that these reads set and their callers test.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmit016 (a reader's self-registration, Emt011) that its kept pieces call and none of them
   /// holds: the start, the reads of a reader with its type, the check of the type, the move to the next reader,
   /// the type lookup answer and Enter, written as the other transactions of this generation have them (tmit001).
   /// </summary>
   public partial class tmit016 : GXHttpHandler
   {
      /// <summary>
      /// The post must be read before the button and field states are set, and Process runs last so
      /// the event handler sees the posted values and the resulting mode.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Cursor 3 reads the reader by A52UsbCod together with its type descriptions. When no row
      /// comes back (status 101), the fields keep their values and RcdFound19 is left as the caller
      /// set it.
      /// </summary>
      protected void Load6D19( )
      {
         /* Using cursor T006D5 */
         pr_default.execute(3, new Object[] {A52UsbCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound19 = 1;
            A56UsbNomSemA = T006D5_A56UsbNomSemA[0];
            A888UsbNom = T006D5_A888UsbNom[0];
            A1005UsbIndSexo = T006D5_A1005UsbIndSexo[0];
            A1003UsbEndElet = T006D5_A1003UsbEndElet[0];
            A53SetCod = T006D5_A53SetCod[0];
            n53SetCod = T006D5_n53SetCod[0];
            A956TiuDes = T006D5_A956TiuDes[0];
            A957TiuDesCamp = T006D5_A957TiuDesCamp[0];
            A992UsbDatNasc = T006D5_A992UsbDatNasc[0];
            A58UsbNroCPF = T006D5_A58UsbNroCPF[0];
            A1010UsbNroCelu = T006D5_A1010UsbNroCelu[0];
            A1013UsbNroFone = T006D5_A1013UsbNroFone[0];
            A1014UsbNroFonT = T006D5_A1014UsbNroFonT[0];
            A1017UsbNroRama = T006D5_A1017UsbNroRama[0];
            A991UsbDatCada = T006D5_A991UsbDatCada[0];
            A990UsbDatAtua = T006D5_A990UsbDatAtua[0];
            A1004UsbIndAtiv = T006D5_A1004UsbIndAtiv[0];
            A996UsbDatVali = T006D5_A996UsbDatVali[0];
            A51TiuCod = T006D5_A51TiuCod[0];
            // getByPrimaryKey passes 30 to ZM6D19 before it calls this load; here the row is
            // already in the A fields when -30 is passed.
            ZM6D19( -30) ;
         }
         pr_default.close(3);
      }

      /// <summary>The reader's type must exist.</summary>
      protected void CheckExtendedTable6D19( )
      {
         // This runs first so the controls' enabled state matches Gx_mode before any error message
         // puts focus on a field.
         standaloneModal( ) ;
         /* Using cursor T006D6 */
         pr_default.execute(4, new Object[] {A51TiuCod});
         // Status 101 means the type code has no row. The message is tied to TIUCOD, and AnyError
         // stops the save that called this check.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
            GX_FocusControl = edtTiuCod_Internalname;
         }
         // The type descriptions shown on the form come from this lookup, not from the reader row.
         A956TiuDes = T006D6_A956TiuDes[0];
         A957TiuDesCamp = T006D6_A957TiuDesCamp[0];
      }

      protected void CloseExtendedTableCursors6D19( )
      {
         // Cursor 4 is left open by CheckExtendedTable6D19 and must be closed here once the save
         // is done.
         pr_default.close(4);
      }

      /// <summary>Answers the client's lookup of a reader type: its descriptions, and 101 when none exists.</summary>
      protected void gxLoad_31( string A51TiuCod )
      {
         /* Using cursor T006D13 */
         pr_default.execute(11, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(11) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
            GX_FocusControl = edtTiuCod_Internalname;
         }
         A956TiuDes = T006D13_A956TiuDes[0];
         A957TiuDesCamp = T006D13_A957TiuDesCamp[0];
         // The body is a JavaScript array literal. A type that is found gives new Array( new
         // Array("desc","camp")); a missing one adds ,101 after the inner array. EncodeJSConstant
         // escapes each text for a quoted string, and RTrim drops its trailing blanks.
         context.GX_webresponse.AppendHeader( "Content-Type", "text/plain;charset=utf-8");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A956TiuDes))+"\"");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A957TiuDesCamp))+"\"");
         context.GX_webresponse.AddString(")");
         // The status is tested again here, before cursor 11 is closed, so that the not-found
         // marker is appended.
         if ( (pr_default.getStatus(11) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(11);
      }

      protected void GetKey6D19( )
      {
         /* Using cursor T006D7 */
         pr_default.execute(5, new Object[] {A52UsbCod});
         // This only tests whether the key exists: RcdFound19 becomes 1 for a row and 0 for none,
         // and no field is touched.
         RcdFound19 = (short)((pr_default.getStatus(5) != 101) ? 1 : 0);
         pr_default.close(5);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T006D3 */
         pr_default.execute(1, new Object[] {A52UsbCod});
         // Cursor 1 reads the full reader row by A52UsbCod. Status 101 sends control to the else
         // branch, which clears the fields.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM6D19( 30) ;
            RcdFound19 = 1;
            A52UsbCod = T006D3_A52UsbCod[0];
            A56UsbNomSemA = T006D3_A56UsbNomSemA[0];
            A888UsbNom = T006D3_A888UsbNom[0];
            A1005UsbIndSexo = T006D3_A1005UsbIndSexo[0];
            A1003UsbEndElet = T006D3_A1003UsbEndElet[0];
            A53SetCod = T006D3_A53SetCod[0];
            n53SetCod = T006D3_n53SetCod[0];
            A992UsbDatNasc = T006D3_A992UsbDatNasc[0];
            A58UsbNroCPF = T006D3_A58UsbNroCPF[0];
            A1010UsbNroCelu = T006D3_A1010UsbNroCelu[0];
            A1013UsbNroFone = T006D3_A1013UsbNroFone[0];
            A1014UsbNroFonT = T006D3_A1014UsbNroFonT[0];
            A1017UsbNroRama = T006D3_A1017UsbNroRama[0];
            A991UsbDatCada = T006D3_A991UsbDatCada[0];
            A990UsbDatAtua = T006D3_A990UsbDatAtua[0];
            A1004UsbIndAtiv = T006D3_A1004UsbIndAtiv[0];
            A996UsbDatVali = T006D3_A996UsbDatVali[0];
            A51TiuCod = T006D3_A51TiuCod[0];
            // Z52UsbCod keeps the key as read. btn_enter compares the typed key with it to tell a
            // changed key from an edit of the same record.
            Z52UsbCod = A52UsbCod;
            // The mode is saved and switched to DSP only for standaloneModal and Load6D19, then
            // restored, so the caller's insert or update mode survives the read.
            sMode19 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load6D19( ) ;
            Gx_mode = sMode19;
         }
         else
         {
            // With no row, the non-key fields are cleared but the typed key stays, so the form is
            // ready to insert that key.
            RcdFound19 = 0;
            InitializeNonKey6D19( ) ;
            sMode19 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode19;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey6D19( ) ;
         // A key with no row puts the screen in insert mode and one with a row puts it in update
         // mode, before the full read fills the fields.
         Gx_mode = ( RcdFound19 == 0 ? "INS" : "UPD" );
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Cursor 6 is given the current key; a row it returns becomes the new A52UsbCod. With no
         // row, the key is kept and RcdFound19 stays 0.
         RcdFound19 = 0;
         /* Using cursor T006D8 */
         pr_default.execute(6, new Object[] {A52UsbCod});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A52UsbCod = T006D8_A52UsbCod[0];
            RcdFound19 = 1;
         }
         pr_default.close(6);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The outcome depends on whether the typed key exists. If it exists: in insert mode the
         // key is a duplicate; a key that differs from the one read must be fetched first; delete
         // mode deletes; otherwise it updates. If it does not exist: the same key in update mode
         // means the row vanished since it was read; otherwise the record is inserted.
         GetKey6D19( ) ;
         if ( RcdFound19 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(A52UsbCod, Z52UsbCod) != 0 )
            {
               // The typed key is put back to the one read, so the form still shows the record
               // that is loaded.
               A52UsbCod = Z52UsbCod;
               GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update6D19( ) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(A52UsbCod, Z52UsbCod) == 0 && IsUpd( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
               AnyError = 1;
            }
            else
            {
               Gx_mode = "INS";
               Insert6D19( ) ;
            }
         }
         // Focus goes to the name after every branch, and AfterTrn runs here even after the delete
         // branch has already called it.
         GX_FocusControl = edtUsbNom_Internalname;
         AfterTrn( ) ;
      }

      /// <summary>
      /// The form: the messages, one labelled control per attribute that the page reads back, and Confirmar.
      /// </summary>
      protected new void DrawControls( )
      {
         // The message list is drawn first so errors raised by the event show above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         GxWebStd.gx_table_start( context, divFormcontainer_Internalname, divFormcontainer_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Only the code field takes its visibility from a field; the other fields are drawn
         // visible (1) and differ only in their enabled state.
         DrawField( "Código", edtUsbCod_Internalname, StringUtil.RTrim( A52UsbCod), 20, edtUsbCod_Visible, edtUsbCod_Enabled);
         DrawField( "Nome", edtUsbNom_Internalname, StringUtil.RTrim( A888UsbNom), 50, 1, edtUsbNom_Enabled);
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, "Sexo", "", "", "", 0, "", "", "", "TextBlock", "HLP_tmit016.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbUsbIndSexo, cmbUsbIndSexo_Internalname, StringUtil.RTrim( A1005UsbIndSexo), "", "char", 1, cmbUsbIndSexo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tmit016.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( "E-mail", edtUsbEndElet_Internalname, StringUtil.RTrim( A1003UsbEndElet), 50, 1, edtUsbEndElet_Enabled);
         // Numeric values are drawn left-trimmed with their digit counts: 6 for the sector and 15
         // for CPF/CNPJ.
         DrawField( "Setor", edtSetCod_Internalname, StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0), 6, 1, edtSetCod_Enabled);
         DrawField( "Tipo de leitor", edtTiuCod_Internalname, StringUtil.RTrim( A51TiuCod), 3, 1, edtTiuCod_Enabled);
         DrawField( "Descrição do tipo", edtTiuDes_Internalname, StringUtil.RTrim( A956TiuDes), 40, 1, edtTiuDes_Enabled);
         // The birth date is formatted with the 99/99/9999 picture, giving a 10-character value.
         DrawField( "Data de nascimento", edtUsbDatNasc_Internalname, context.localUtil.Format( A992UsbDatNasc, "99/99/9999"), 10, 1, edtUsbDatNasc_Enabled);
         DrawField( "CPF / CNPJ", edtUsbNroCPF_Internalname, StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0), 15, 1, edtUsbNroCPF_Enabled);
         DrawField( "Celular", edtUsbNroCelu_Internalname, StringUtil.RTrim( A1010UsbNroCelu), 20, 1, edtUsbNroCelu_Enabled);
         DrawField( "Telefone", edtUsbNroFone_Internalname, StringUtil.RTrim( A1013UsbNroFone), 20, 1, edtUsbNroFone_Enabled);
         DrawField( "Telefone do trabalho", edtUsbNroFonT_Internalname, StringUtil.RTrim( A1014UsbNroFonT), 20, 1, edtUsbNroFonT_Enabled);
         DrawField( "Ramal", edtUsbNroRama_Internalname, StringUtil.RTrim( A1017UsbNroRama), 10, 1, edtUsbNroRama_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // The button posts the EENTER. event, which the event dispatch routes to btn_enter.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", bttBtn_enter_Visible, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_tmit016.htm");
      }
   }
}
