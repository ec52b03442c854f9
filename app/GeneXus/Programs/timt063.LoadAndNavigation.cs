/*
 * Reads, validates and navigates one record of a form keyed by A5DocNro, A16UndCod and
 * A17DoeNroSequ, and runs the form's button actions. Each button handler drives cursors held in
 * pr_default and sets Gx_mode to INS, UPD or DSP. It then calls getByPrimaryKey, which reads the
 * row, copies it into the A fields, pushes the visible values to the page through AssignAttri and
 * records the loaded key in the Z fields. Later, Enter and Delete compare the A key with that Z
 * key to tell a fetched record from a newly typed key. AnyError and RcdFound6 are shared flags
 * that one step sets and the next reads, and each method closes the cursors it opens.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class timt063 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the page state that does not depend on the record, then re-reads the parent rows. A
      /// lookup that finds nothing adds a message and sets AnyError but does not stop the method,
      /// so the later lookups still run.
      /// </summary>
      protected void standaloneNotModal( )
      {
         AV24ImgEdtItem = "prompt.gif";
         edtavImgedtitem_Linktarget = "_blank";
         edtavImgedtitem_Tooltiptext = "Clique aqui para digitar as informações de volume, tomo ou extensão";
         // Looked-up and derived fields stay read-only: Enabled=0 is sent to the client for each
         // of these controls.
         edtDocNro_Enabled = 0;
         AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
         edtDoeDatBaix_Enabled = 0;
         AssignProp("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Enabled), 5, 0), true);
         edtDoeDatVali_Enabled = 0;
         AssignProp("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Enabled), 5, 0), true);
         edtTpaDsc_Enabled = 0;
         AssignProp("", false, edtTpaDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaDsc_Enabled), 5, 0), true);
         edtForNomComp_Enabled = 0;
         AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomComp_Enabled), 5, 0), true);
         // Gx_BScreen 0 marks the pass outside CheckExtendedTable3A6, which sets it to 1.
         // standaloneModal fills the default currency only while it is 0.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Today's date is sent to the page with the two-digit-year mask 99/99/99.
         Gx_date = DateTimeUtil.Today( context);
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         // In DSP mode the three prompt links are blank, so no lookup popup can open. Otherwise
         // each link opens a help page that returns its pick into the named control (TPACOD,
         // DOECODPROP or FORCOD) as an output.
         imgprompt_19_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hztpaqui.aspx"+"',[{Ctrl:gx.dom.el('"+"TPACOD"+"'), id:'"+"TPACOD"+"'"+",IOType:'out'}],null,'', false,false);");
         imgprompt_522_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hlpropri.aspx"+"',[{Ctrl:gx.dom.el('"+"DOECODPROP"+"'), id:'"+"DOECODPROP"+"'"+",IOType:'out'}],null,'', false,false);");
         imgprompt_18_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzforne2.aspx"+"',[{Ctrl:gx.dom.el('"+"FORCOD"+"'), id:'"+"FORCOD"+"'"+",IOType:'out'}],null,'', false,false);");
         edtDocNro_Enabled = 0;
         AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
         edtDoeDatBaix_Enabled = 0;
         AssignProp("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatBaix_Enabled), 5, 0), true);
         edtDoeDatVali_Enabled = 0;
         AssignProp("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeDatVali_Enabled), 5, 0), true);
         edtTpaDsc_Enabled = 0;
         AssignProp("", false, edtTpaDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTpaDsc_Enabled), 5, 0), true);
         edtForNomComp_Enabled = 0;
         AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomComp_Enabled), 5, 0), true);
         /* Using cursor T003A10 */
         pr_default.execute(8, new Object[] {A5DocNro});
         // Status 101 is handled as "no matching row", and the message names the missing parent.
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A13DocCodAssu = T003A10_A13DocCodAssu[0];
         A516DocQtdVolu = T003A10_A516DocQtdVolu[0];
         // A1TidCod comes from the document row just read and is the key of the next lookup, so
         // the document lookup has to run first.
         A1TidCod = T003A10_A1TidCod[0];
         pr_default.close(8);
         /* Using cursor T003A14 */
         pr_default.execute(12, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A942TidDes = T003A14_A942TidDes[0];
         A946TidIndNroT = T003A14_A946TidIndNroT[0];
         pr_default.close(12);
         /* Using cursor T003A11 */
         pr_default.execute(9, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(9) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // The unit lookup uses A16UndCod, which is part of this record's own key, not a value
         // read above.
         A987UndNomComp = T003A11_A987UndNomComp[0];
         A988UndNomSigl = T003A11_A988UndNomSigl[0];
         pr_default.close(9);
      }

      /// <summary>
      /// Applies the rules that depend on the mode. getByPrimaryKey calls it with Gx_mode set to
      /// DSP for the moment, and the button handlers call it again afterwards with the real mode.
      /// </summary>
      protected void standaloneModal( )
      {
         // In delete mode this adds a message sending the user to the delete button and sets
         // AnyError.
         if ( IsDlt( ) )
         {
            GX_msglist.addItem("Para eliminar use o botão Apaga.", 1, "");
            AnyError = 1;
         }
         // Example: a new record (INS) with a blank currency during the non-modal pass (Gx_BScreen
         // 0) gets "R$". An existing record, or the validation pass with Gx_BScreen 1, keeps the
         // value it has.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A527DoeDesMoed)) && ( Gx_BScreen == 0 ) )
         {
            A527DoeDesMoed = "R$";
            AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
         }
         // Button1 is disabled in DSP mode and enabled in any other mode.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton1_Enabled = 0;
            AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         }
         else
         {
            bttButton1_Enabled = 1;
            AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Re-reads the record by its full key through cursor 13. Along with the record's own
      /// columns, this cursor returns lookup columns such as A942TidDes, A987UndNomComp, A969TpaDes
      /// and A68ForNomComp, and the method pushes the visible ones to the page. If no row comes
      /// back, RcdFound6 is not touched and the fields keep their previous values.
      /// </summary>
      protected void Load3A6( )
      {
         /* Using cursor T003A15 */
         pr_default.execute(13, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound6 = 1;
            A13DocCodAssu = T003A15_A13DocCodAssu[0];
            A516DocQtdVolu = T003A15_A516DocQtdVolu[0];
            A942TidDes = T003A15_A942TidDes[0];
            A946TidIndNroT = T003A15_A946TidIndNroT[0];
            A987UndNomComp = T003A15_A987UndNomComp[0];
            A988UndNomSigl = T003A15_A988UndNomSigl[0];
            A20DoeDatAqui = T003A15_A20DoeDatAqui[0];
            A969TpaDes = T003A15_A969TpaDes[0];
            A1063TpaDsc = T003A15_A1063TpaDsc[0];
            AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
            n1063TpaDsc = T003A15_n1063TpaDsc[0];
            A523DoeDatBaix = T003A15_A523DoeDatBaix[0];
            AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
            A528DoeDesMoti = T003A15_A528DoeDesMoti[0];
            A403DoeValor = T003A15_A403DoeValor[0];
            AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr( A403DoeValor, 12, 2));
            A527DoeDesMoed = T003A15_A527DoeDesMoed[0];
            AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
            A529DoeDesObse = T003A15_A529DoeDesObse[0];
            AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
            A68ForNomComp = T003A15_A68ForNomComp[0];
            AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
            A524DoeDatLimi = T003A15_A524DoeDatLimi[0];
            AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
            A526DoeDatVali = T003A15_A526DoeDatVali[0];
            AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
            A522DoeCodProp = T003A15_A522DoeCodProp[0];
            AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
            A521DoeCodCent = T003A15_A521DoeCodCent[0];
            A532DoeQtdReno = T003A15_A532DoeQtdReno[0];
            A530DoeIndNovo = T003A15_A530DoeIndNovo[0];
            A519DoeCampo1L = T003A15_A519DoeCampo1L[0];
            A19TpaCod = T003A15_A19TpaCod[0];
            AssignAttri("", false, "A19TpaCod", A19TpaCod);
            A18ForCod = T003A15_A18ForCod[0];
            AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
            n18ForCod = T003A15_n18ForCod[0];
            A1TidCod = T003A15_A1TidCod[0];
            // After a full load ZM3A6 gets -47, while getByPrimaryKey calls it with 47 before it
            // copies the fields.
            ZM3A6( -47) ;
         }
         pr_default.close(13);
         // Runs whether or not a row was found.
         OnLoadActions3A6( ) ;
      }

      protected void OnLoadActions3A6( )
      {
      }

      /// <summary>
      /// Checks the supplier reference, the limit-date range and the acquisition-type reference for
      /// the current values. Each failure adds a message tagged with its field, sets AnyError and
      /// moves focus to that field. Checking goes on after a failure, so one call can report
      /// several problems.
      /// </summary>
      protected void CheckExtendedTable3A6( )
      {
         nIsDirty_6 = 0;
         // Setting Gx_BScreen to 1 before standaloneModal keeps it from defaulting the currency
         // during validation.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T003A13 */
         pr_default.execute(11, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(11) == 101) )
         {
            // A missing supplier row is an error only when A18ForCod is non-zero, so a code of 0
            // counts as "no supplier".
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A68ForNomComp = T003A13_A68ForNomComp[0];
         AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
         pr_default.close(11);
         // The limit date must be empty (DateTime.MinValue) or on or after 1 January 1753. For
         // example, a date in the year 1700 fails with OutOfRange and focus moves to DOEDATLIMI,
         // while an empty date passes.
         if ( ! ( (DateTime.MinValue==A524DoeDatLimi) || (A524DoeDatLimi>=context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Limite para pesquisa fora do intervalo", "OutOfRange", 1, "DOEDATLIMI");
            AnyError = 1;
            GX_FocusControl = edtDoeDatLimi_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T003A12 */
         pr_default.execute(10, new Object[] {A19TpaCod});
         // Unlike the supplier check, there is no zero exemption here: any acquisition-type code
         // without a row is an error.
         if ( (pr_default.getStatus(10) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A969TpaDes = T003A12_A969TpaDes[0];
         A1063TpaDsc = T003A12_A1063TpaDsc[0];
         AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
         n1063TpaDsc = T003A12_n1063TpaDsc[0];
         pr_default.close(10);
      }

      /// <summary>
      /// Closes cursors 11 and 10, the two that CheckExtendedTable3A6 opens.
      /// </summary>
      protected void CloseExtendedTableCursors3A6( )
      {
         pr_default.close(11);
         pr_default.close(10);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client-side lookup of a supplier code with a JSON-like array whose inner array
      /// holds the trimmed, JS-encoded A68ForNomComp. If no row was found, 101 follows the inner
      /// array. Example: a found code whose name is X gives [["X"]]; a missing non-zero code gives
      /// [[name],101] plus the error message.
      /// </summary>
      protected void gxLoad_51( int A18ForCod )
      {
         /* Using cursor T003A16 */
         pr_default.execute(14, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(14) == 101) )
         {
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A68ForNomComp = T003A16_A68ForNomComp[0];
         AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A68ForNomComp))+"\"") ;
         AddString( "]" );
         // The status is tested again after the value is written, so the client can spot a failed
         // lookup by the trailing 101.
         if ( (pr_default.getStatus(14) == 101) )
         {
            AddString( ","+"101") ;
         }
         AddString( "]");
         pr_default.close(14);
      }

      /// <summary>
      /// Gives the same response shape for an acquisition-type code, with two strings in the inner
      /// array, A969TpaDes then A1063TpaDsc. Example: [["a","b"]] when found and [["a","b"],101]
      /// when missing. As in the validation, there is no zero exemption.
      /// </summary>
      protected void gxLoad_50( string A19TpaCod )
      {
         /* Using cursor T003A17 */
         pr_default.execute(15, new Object[] {A19TpaCod});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A969TpaDes = T003A17_A969TpaDes[0];
         A1063TpaDsc = T003A17_A1063TpaDsc[0];
         AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
         n1063TpaDsc = T003A17_n1063TpaDsc[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A969TpaDes))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1063TpaDsc))+"\"") ;
         AddString( "]" );
         if ( (pr_default.getStatus(15) == 101) )
         {
            AddString( ","+"101") ;
         }
         AddString( "]");
         pr_default.close(15);
      }

      /// <summary>
      /// Only tests whether a row with the current three-part key exists and sets RcdFound6 to 1 or
      /// 0, loading no field. btn_enter and getEqualNoModal use it to choose between insert and
      /// update.
      /// </summary>
      protected void GetKey3A6( )
      {
         /* Using cursor T003A18 */
         pr_default.execute(16, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound6 = 1;
         }
         else
         {
            RcdFound6 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Loads the record for the current key. A row counts as found only if cursor 7 returns one
      /// whose three key columns equal the requested ones.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T003A9 */
         pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         if ( (pr_default.getStatus(7) != 101) && ( T003A9_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T003A9_A5DocNro[0] == A5DocNro ) && ( T003A9_A16UndCod[0] == A16UndCod ) )
         {
            ZM3A6( 47) ;
            RcdFound6 = 1;
            A20DoeDatAqui = T003A9_A20DoeDatAqui[0];
            A523DoeDatBaix = T003A9_A523DoeDatBaix[0];
            AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
            A528DoeDesMoti = T003A9_A528DoeDesMoti[0];
            A403DoeValor = T003A9_A403DoeValor[0];
            AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr( A403DoeValor, 12, 2));
            A527DoeDesMoed = T003A9_A527DoeDesMoed[0];
            AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
            A529DoeDesObse = T003A9_A529DoeDesObse[0];
            AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
            A524DoeDatLimi = T003A9_A524DoeDatLimi[0];
            AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
            A526DoeDatVali = T003A9_A526DoeDatVali[0];
            AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
            A522DoeCodProp = T003A9_A522DoeCodProp[0];
            AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
            A521DoeCodCent = T003A9_A521DoeCodCent[0];
            A532DoeQtdReno = T003A9_A532DoeQtdReno[0];
            A530DoeIndNovo = T003A9_A530DoeIndNovo[0];
            A519DoeCampo1L = T003A9_A519DoeCampo1L[0];
            A19TpaCod = T003A9_A19TpaCod[0];
            AssignAttri("", false, "A19TpaCod", A19TpaCod);
            A18ForCod = T003A9_A18ForCod[0];
            AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
            n18ForCod = T003A9_n18ForCod[0];
            // This Z snapshot of the key is what btn_enter and btn_delete compare with, to detect
            // that the user typed a different key after fetching.
            Z5DocNro = A5DocNro;
            Z16UndCod = A16UndCod;
            Z17DoeNroSequ = A17DoeNroSequ;
            // Gx_mode is DSP only while standaloneModal and Load3A6 run, then restored from
            // sMode6. This pass leaves Button1 disabled, so callers that need the state of the
            // real mode call standaloneModal again.
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load3A6( ) ;
            // If Load3A6 or the modal rules raised an error, the record is treated as not found
            // and its non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound6 = 0;
               InitializeNonKey3A6( ) ;
            }
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no match the non-key fields are cleared, the Z key keeps its earlier value, and
            // the same DSP round trip runs around standaloneModal.
            RcdFound6 = 0;
            InitializeNonKey3A6( ) ;
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Chooses INS for an unknown key and UPD for an existing one, then loads. Example: a key
      /// with no row leaves the form in INS with cleared non-key fields.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3A6( ) ;
         if ( RcdFound6 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Opens cursor 17 at the current key and skips rows whose three key columns all equal it. If
      /// no row is left, the key is unchanged and RcdFound6 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound6 = 0;
         /* Using cursor T003A19 */
         pr_default.execute(17, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         if ( (pr_default.getStatus(17) != 101) )
         {
            while ( (pr_default.getStatus(17) != 101) && ( T003A19_A5DocNro[0] == A5DocNro ) && ( T003A19_A16UndCod[0] == A16UndCod ) && ( T003A19_A17DoeNroSequ[0] == A17DoeNroSequ ) )
            {
               pr_default.readNext(17);
            }
            // Any row left after the loop has a different key, so it becomes the current record.
            if ( (pr_default.getStatus(17) != 101) )
            {
               A5DocNro = T003A19_A5DocNro[0];
               A16UndCod = T003A19_A16UndCod[0];
               A17DoeNroSequ = T003A19_A17DoeNroSequ[0];
               RcdFound6 = 1;
            }
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Works like move_next with cursor 18: rows equal to the current key are skipped with
      /// readNext, and the first row that differs supplies the new key.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound6 = 0;
         /* Using cursor T003A20 */
         pr_default.execute(18, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         if ( (pr_default.getStatus(18) != 101) )
         {
            while ( (pr_default.getStatus(18) != 101) && ( T003A20_A5DocNro[0] == A5DocNro ) && ( T003A20_A16UndCod[0] == A16UndCod ) && ( T003A20_A17DoeNroSequ[0] == A17DoeNroSequ ) )
            {
               pr_default.readNext(18);
            }
            if ( (pr_default.getStatus(18) != 101) )
            {
               A5DocNro = T003A20_A5DocNro[0];
               A16UndCod = T003A20_A16UndCod[0];
               A17DoeNroSequ = T003A20_A17DoeNroSequ[0];
               RcdFound6 = 1;
            }
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Confirm action. nKeyPressed 1 sets it apart from the navigation buttons, which set 2.
      /// GetKey3A6 first refreshes RcdFound6 for the key now on the form.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey3A6( ) ;
         if ( IsIns( )  )
         {
            GX_FocusControl = edtTpaCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert3A6( ) ;
            // When the insert fails, focus is cleared instead of staying on TPACOD.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound6 == 1 )
            {
               // Example: the user fetched key (10, 3, 1) and then changed the sequence to 2 while
               // row (10, 3, 2) exists. A now differs from Z, so the change is refused with
               // GXM_getbeforeupd until that record is fetched.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtTpaCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update3A6( ) ;
                  GX_FocusControl = edtTpaCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key has no row; if it differs from the fetched key, it is taken as a new
               // record and inserted.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtTpaCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert3A6( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is the fetched one but no row exists now. In UPD mode the record
                  // loaded earlier is gone, so GXM_recdeleted is reported; in any other mode the
                  // record is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
                     AnyError = 1;
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtTpaCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert3A6( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs at the end of every branch, including failed ones.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only a record that was fetched and still has its key on the form; a changed key is
      /// refused with GXM_getbeforedlt. After a delete with no error, getByPrimaryKey reloads the
      /// same key, so the form shows whatever exists there now. After an error the mode goes back
      /// to UPD.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtTpaCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches by the typed key. As in every navigation button, IsConfirmed is reset to 0 and
      /// sent to the client.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Focus ends on TPACOD even when the not-found branch set it to DOCNRO, because this
         // assignment comes later.
         GX_FocusControl = edtTpaCod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Re-applies the non-modal rules and then the modal rules with the final mode. This
         // restores the prompt links and the Button1 state that the DSP pass in getByPrimaryKey
         // had changed.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// ScanStart3A6 sets RcdFound6, and ScanEnd3A6 closes the scan before getByPrimaryKey loads
      /// the key held in the key fields. An empty result gives an informational message (severity
      /// 0) and does not set AnyError.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart3A6( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTpaCod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd3A6( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The mode becomes UPD only when move_previous found another key. Otherwise the current key
      /// is reloaded in the mode it already had.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTpaCod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same flow as btn_previous, using move_next. Finding no further key only adds the
      /// informational message.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTpaCod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Calls ScanNext3A6 until RcdFound6 drops to 0, then loads whatever key the scan left in
      /// A5DocNro, A16UndCod and A17DoeNroSequ. The number of reads grows with the number of rows
      /// the scan returns.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart3A6( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            while ( RcdFound6 != 0 )
            {
               ScanNext3A6( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtTpaCod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd3A6( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Unlike btn_get, this does not reset IsConfirmed, report a missing key or re-run the
      /// standalone rules. It only sets the mode and loads.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

   }

}
