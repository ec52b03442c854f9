/*
 * Loads, steps through, confirms and draws one receipt of the timt027 page, keyed by its number
 * A77CrcNroSeq. getEqualNoModal checks the key with GetKey3N28 and picks insert or update mode.
 * getByPrimaryKey then reads the row, and Load3N28 copies the joined columns, the reader name
 * included, into the A fields. move_next and move_previous change only the number. btn_enter
 * compares the typed number with Z77CrcNroSeq, the number last loaded, to choose update, delete,
 * insert or refusal, and DrawControls writes the A fields into the form. Each read runs a
 * pr_default cursor by index, treats status 101 as no row and closes that cursor before returning.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class timt027 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private GXMasterPage MasterPageObj ;

      protected void standaloneNotModal( )
      {
         // Gx_BScreen is 0 here; CheckExtendedTable3N28 sets it to 1 before its checks.
         Gx_BScreen = 0;
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>The balance: the amount received less the amount settled, never below zero.</summary>
      void Balance( )
      {
         // Worked example: received 50.00 and settled 20.00 give 30.00, while received 20.00 and
         // settled 50.00 give 0 rather than -30.00.
         A448CrcValSald = ( A447CrcValRece >= A445CrcValBaix ) ? A447CrcValRece-A445CrcValBaix : 0;
      }

      /// <summary>The receipt of the current number with its reader's name (cursor T003N5).</summary>
      protected void Load3N28( )
      {
         /* Using cursor T003N5 */
         pr_default.execute(3, new Object[] {A77CrcNroSeq});
         // Status 101 means no row was found; RcdFound28 and the A fields then keep whatever
         // values they held before.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound28 = 1;
            A79CrcDatEmis = T003N5_A79CrcDatEmis[0];
            A888UsbNom = T003N5_A888UsbNom[0];
            A447CrcValRece = T003N5_A447CrcValRece[0];
            A444CrcDesHist = T003N5_A444CrcDesHist[0];
            A78CrcDatBaix = T003N5_A78CrcDatBaix[0];
            A445CrcValBaix = T003N5_A445CrcValBaix[0];
            A443CrcDesBaix = T003N5_A443CrcDesBaix[0];
            A438CrcCampo1L = T003N5_A438CrcCampo1L[0];
            A80CrcNroTomb = T003N5_A80CrcNroTomb[0];
            A446CrcValDiar = T003N5_A446CrcValDiar[0];
            A442CrcDatDevP = T003N5_A442CrcDatDevP[0];
            A81CrcTipRece = T003N5_A81CrcTipRece[0];
            A441CrcCodUnid = T003N5_A441CrcCodUnid[0];
            A439CrcCodLoca = T003N5_A439CrcCodLoca[0];
            A440CrcCodOper = T003N5_A440CrcCodOper[0];
            A1183CrcIndInte = T003N5_A1183CrcIndInte[0];
            A1184CrcDthInte = T003N5_A1184CrcDthInte[0];
            A52UsbCod = T003N5_A52UsbCod[0];
            // The negative argument to ZM3N28 comes after the loaded columns are copied;
            // getByPrimaryKey passes the positive one before it calls this method.
            ZM3N28( -25) ;
         }
         pr_default.close(3);
         // The balance is recomputed whether or not a row was found, so Saldo always follows the
         // amounts now held.
         Balance( ) ;
      }

      /// <summary>The reader must exist (its name comes from Emt011); the balance follows the amounts.</summary>
      protected void CheckExtendedTable3N28( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T003N6 */
         pr_default.execute(4, new Object[] {A52UsbCod});
         // A reader code with no row in Emt011 is reported on the USBCOD field, AnyError becomes 1
         // and focus moves to the reader field.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
         }
         A888UsbNom = T003N6_A888UsbNom[0];
         pr_default.close(4);
         Balance( ) ;
      }

      protected void CloseExtendedTableCursors3N28( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      protected void GetKey3N28( )
      {
         /* Using cursor T003N7 */
         pr_default.execute(5, new Object[] {A77CrcNroSeq});
         // Only existence is tested: RcdFound28 becomes 1 when the number is stored and 0
         // otherwise, and no field is loaded.
         RcdFound28 = (short)((pr_default.getStatus(5) != 101) ? 1 : 0);
         pr_default.close(5);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T003N3 */
         pr_default.execute(1, new Object[] {A77CrcNroSeq});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM3N28( 25) ;
            RcdFound28 = 1;
            A77CrcNroSeq = T003N3_A77CrcNroSeq[0];
            Z77CrcNroSeq = A77CrcNroSeq;
            // The caller's mode is saved, set to DSP while standaloneModal and Load3N28 run, and
            // then put back.
            sMode28 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3N28( ) ;
            Gx_mode = sMode28;
         }
         else
         {
            RcdFound28 = 0;
            // When the number is not stored, InitializeNonKey3N28 runs instead of a load, and
            // Z77CrcNroSeq is not updated.
            InitializeNonKey3N28( ) ;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey3N28( ) ;
         // Example: a number that is not stored gives INS mode; a stored number gives UPD mode and
         // its fields are loaded.
         Gx_mode = (RcdFound28 == 0) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>The receipt after the current number (cursor T003N8 reads the first number above it).</summary>
      protected void move_next( )
      {
         // RcdFound28 is reset first, so with no higher number it stays 0 and A77CrcNroSeq is
         // unchanged. Example: with 10, 12 and 15 stored and 12 current, the result is 15; at 15
         // nothing moves.
         RcdFound28 = 0;
         pr_default.execute(6, new Object[] {A77CrcNroSeq});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A77CrcNroSeq = T003N8_A77CrcNroSeq[0];
            RcdFound28 = 1;
         }
         pr_default.close(6);
      }

      /// <summary>The receipt before the current number (cursor T003N9 reads the last number below it).</summary>
      protected void move_previous( )
      {
         // The same rule applies downward: with 10, 12 and 15 stored and 12 current, the result is
         // 10; at 10 the number stays and RcdFound28 is 0.
         RcdFound28 = 0;
         pr_default.execute(7, new Object[] {A77CrcNroSeq});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A77CrcNroSeq = T003N9_A77CrcNroSeq[0];
            RcdFound28 = 1;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Confirm: a number that is stored is updated (deleted in delete mode) when it is the one read; a new
      /// one is inserted; a number read that is gone meanwhile is refused.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey3N28( ) ;
         if ( RcdFound28 == 1 && ! IsIns( ) )
         {
            // Example: 10 was loaded, 12 is typed and stored, and the mode is UPD. Row 12 was
            // never read, so the GXM_getbeforeupd message is raised on the number field.
            if ( A77CrcNroSeq != Z77CrcNroSeq )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CRCNROSEQ");
               AnyError = 1;
               GX_FocusControl = edtCrcNroSeq_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update3N28( ) ;
            }
         }
         else if ( RcdFound28 == 0 && IsUpd( ) && ( A77CrcNroSeq == Z77CrcNroSeq ) )
         {
            // This branch is reached in update mode when the number loaded and the number typed
            // are the same, but GetKey3N28 no longer finds it.
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CRCNROSEQ");
            AnyError = 1;
            GX_FocusControl = edtCrcNroSeq_Internalname;
         }
         else
         {
            // Every other case inserts, including a stored number while the mode is INS.
            Gx_mode = "INS";
            Insert3N28( ) ;
         }
         AfterTrn( ) ;
      }

      /// <summary>The reader's name for the code typed (answer of the page's lookup: the name, then 101 when there is none).</summary>
      protected void gxLoad_26( String A52UsbCod )
      {
         pr_default.execute(4, new Object[] {A52UsbCod});
         bool missing = (pr_default.getStatus(4) == 101);
         A888UsbNom = T003N6_A888UsbNom[0];
         // The name is right-trimmed and JS-encoded inside [[" "]]. When no row was found, ,101 is
         // appended after the name part, for example [["X"],101].
         AddString( "[[\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A888UsbNom))+"\"]"+(missing ? ",101" : "")+"]") ;
         pr_default.close(4);
      }

      /// <summary>The form: the receipt's fields with their labels and the buttons of its events.</summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<div class=\"Table\"><table class=\"Table\">") ;
         // Each number goes through NToC with its length and decimals, and LTrim then drops the
         // left padding.
         DrawField( "Número", edtCrcNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A77CrcNroSeq), 9, 0, ",", "")), 9, edtCrcNroSeq_Enabled);
         DrawField( "Emissão", edtCrcDatEmis_Internalname, context.localUtil.Format(A79CrcDatEmis, "99/99/9999"), 10, edtCrcDatEmis_Enabled);
         DrawField( "Operador", edtCrcCodOper_Internalname, StringUtil.RTrim( A440CrcCodOper), 6, edtCrcCodOper_Enabled);
         DrawField( "Leitor", edtUsbCod_Internalname, StringUtil.RTrim( A52UsbCod), 15, edtUsbCod_Enabled);
         // The reader name here, and Saldo below, are drawn with enabled 0: they are derived and
         // never typed.
         DrawField( "", edtUsbNom_Internalname, StringUtil.RTrim( A888UsbNom), 60, 0);
         DrawField( "Unidade", edtCrcCodUnid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A441CrcCodUnid), 4, 0, ",", "")), 4, edtCrcCodUnid_Enabled);
         context.WriteHtmlText( "<tr><td>Tipo</td><td>") ;
         // The receipt type is a numeric combo, so its value is passed as the trimmed text of
         // A81CrcTipRece.
         GxWebStd.gx_combobox_ctrl1( context, cmbCrcTipRece, cmbCrcTipRece_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 4, 0)), "", "int", 1, cmbCrcTipRece.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( "Histórico", edtCrcDesHist_Internalname, StringUtil.RTrim( A444CrcDesHist), 60, edtCrcDesHist_Enabled);
         DrawField( "Valor", edtCrcValRece_Internalname, StringUtil.LTrim( StringUtil.NToC( A447CrcValRece, 10, 2, ",", "")), 10, edtCrcValRece_Enabled);
         DrawField( "Baixado", edtCrcValBaix_Internalname, StringUtil.LTrim( StringUtil.NToC( A445CrcValBaix, 10, 2, ",", "")), 10, edtCrcValBaix_Enabled);
         DrawField( "Saldo", edtCrcValSald_Internalname, StringUtil.LTrim( StringUtil.NToC( A448CrcValSald, 10, 2, ",", "")), 10, 0);
         DrawField( "Data da baixa", edtCrcDatBaix_Internalname, context.localUtil.Format(A78CrcDatBaix, "99/99/9999"), 10, edtCrcDatBaix_Enabled);
         DrawField( "Devolução prevista", edtCrcDatDevP_Internalname, context.localUtil.Format(A442CrcDatDevP, "99/99/9999"), 10, edtCrcDatDevP_Enabled);
         context.WriteHtmlText( "<tr><td>Integrada</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbCrcIndInte, cmbCrcIndInte_Internalname, StringUtil.RTrim( A1183CrcIndInte), "", "char", 1, cmbCrcIndInte.Enabled, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, "", "", "", true, "");
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( "Integrada em", edtCrcDthInte_Internalname, context.localUtil.Format(A1184CrcDthInte, "99/99/99 99:99"), 14, edtCrcDthInte_Enabled);
         context.WriteHtmlText( "</table>") ;
         // events and captions are paired by index. Each button is named BTN_ plus its event and
         // fires E plus the event and a dot, for example BTN_ENTER and EENTER.
         string[] events = new string[] {"GET", "ENTER"};
         string[] captions = new string[] {"=>", "Confirmar"};
         for ( int i = 0 ; i < events.Length ; i++ )
         {
            GxWebStd.gx_button_ctrl( context, 1, "BTN_"+events[i], captions[i], "", "", "", "BtnEnter", 1, 1, "", 5, "", "E"+events[i]+".", "", "", "", "");
         }
         context.WriteHtmlText( "</div>") ;
      }

      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size ,
                      int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         // size is passed both as the visible size and as the length argument of the edit.
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
