using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Najax;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Razor;

namespace GeneXus.Programs
{
    public partial class timt059 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
#if false // repeats timt059.cs
        private short Z16UndCod ;
      private short Z17DoeNroSequ ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short IsConfirmed ;
      private short AnyError ;
      private short nKeyPressed ;
      private short A532DoeQtdReno ;
      private short Gx_BScreen ;
      private short A516DocQtdVolu ;
      private short RcdFound6 ;
      private short nIsDirty_6 ;
      private int Z5DocNro ;
      private int O18ForCod ;
      private int A5DocNro ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A9PerNro ;
      private decimal A403DoeValor ;
      private string O19TpaCod ;
      private string Gx_mode ;
      private string A520DoeCodAssi ;
      private string A19TpaCod ;
      private string GX_FocusControl ;
      private string edtDoeDatAqui_Internalname ;
      private string edtDocNro_Internalname ;
      private string A826PrdDes ;
      private string A528DoeDesMoti ;
      private string edtTpaCod_Internalname ;
      private string A1063TpaDsc ;
      private string A522DoeCodProp ;
      private string edtForCod_Internalname ;
      private string A68ForNomComp ;
      private string A529DoeDesObse ;
      private string A527DoeDesMoed ;
      private string A521DoeCodCent ;
      private string A530DoeIndNovo ;
      private string A519DoeCampo1L ;
      private string A13DocCodAssu ;
      private string A1TidCod ;
      private string A987UndNomComp ;
      private string A988UndNomSigl ;
      private string A969TpaDes ;
      private string A942TidDes ;
      private string A946TidIndNroT ;
      private string A266PrdCod ;
      private string A795PerDesLong ;
      private string sMode6 ;
      private DateTime O20DoeDatAqui ;
      private DateTime O523DoeDatBaix ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private bool n18ForCod ;
      private bool n9PerNro ;
      private bool n266PrdCod ;
      private bool n1063TpaDsc ;
      private IDataStoreProvider pr_default ;
      private string[] T004311_A266PrdCod ;
      private bool[] T004311_n266PrdCod ;
      private string[] T004311_A987UndNomComp ;
      private string[] T004311_A13DocCodAssu ;
      private short[] T004311_A516DocQtdVolu ;
      private string[] T004311_A942TidDes ;
      private string[] T004311_A946TidIndNroT ;
      private string[] T004311_A795PerDesLong ;
      private string[] T004311_A826PrdDes ;
      private string[] T004311_A988UndNomSigl ;
      private DateTime[] T004311_A20DoeDatAqui ;
      private string[] T004311_A969TpaDes ;
      private string[] T004311_A1063TpaDsc ;
      private bool[] T004311_n1063TpaDsc ;
      private DateTime[] T004311_A523DoeDatBaix ;
      private string[] T004311_A528DoeDesMoti ;
      private decimal[] T004311_A403DoeValor ;
      private string[] T004311_A527DoeDesMoed ;
      private string[] T004311_A529DoeDesObse ;
      private string[] T004311_A68ForNomComp ;
      private DateTime[] T004311_A524DoeDatLimi ;
      private DateTime[] T004311_A526DoeDatVali ;
      private string[] T004311_A522DoeCodProp ;
      private string[] T004311_A521DoeCodCent ;
      private short[] T004311_A532DoeQtdReno ;
      private string[] T004311_A530DoeIndNovo ;
      private string[] T004311_A519DoeCampo1L ;
      private string[] T004311_A520DoeCodAssi ;
      private int[] T004311_A21DoeNroAssi ;
      private string[] T004311_A19TpaCod ;
      private int[] T004311_A18ForCod ;
      private bool[] T004311_n18ForCod ;
      private string[] T004311_A1TidCod ;
      private int[] T004311_A9PerNro ;
      private bool[] T004311_n9PerNro ;
      private string[] T00437_A68ForNomComp ;
      private string[] T00436_A969TpaDes ;
      private string[] T00436_A1063TpaDsc ;
      private bool[] T00436_n1063TpaDsc ;
      private string[] T004312_A68ForNomComp ;
      private string[] T004313_A969TpaDes ;
      private string[] T004313_A1063TpaDsc ;
      private bool[] T004313_n1063TpaDsc ;
      private short[] T00433_A17DoeNroSequ ;
      private DateTime[] T00433_A20DoeDatAqui ;
      private DateTime[] T00433_A523DoeDatBaix ;
      private string[] T00433_A528DoeDesMoti ;
      private decimal[] T00433_A403DoeValor ;
      private string[] T00433_A527DoeDesMoed ;
      private string[] T00433_A529DoeDesObse ;
      private DateTime[] T00433_A524DoeDatLimi ;
      private DateTime[] T00433_A526DoeDatVali ;
      private string[] T00433_A522DoeCodProp ;
      private string[] T00433_A521DoeCodCent ;
      private short[] T00433_A532DoeQtdReno ;
      private string[] T00433_A530DoeIndNovo ;
      private string[] T00433_A519DoeCampo1L ;
      private string[] T00433_A520DoeCodAssi ;
      private int[] T00433_A21DoeNroAssi ;
      private int[] T00433_A5DocNro ;
      private short[] T00433_A16UndCod ;
      private string[] T00433_A19TpaCod ;
      private int[] T00433_A18ForCod ;
      private bool[] T00433_n18ForCod ;
      private short[] T004315_A17DoeNroSequ ;
      private int[] T004315_A5DocNro ;
      private short[] T004315_A16UndCod ;
      private short[] T004316_A17DoeNroSequ ;
      private int[] T004316_A5DocNro ;
      private short[] T004316_A16UndCod ;
#endif

      /// <summary>
      /// Reads the entry together with the data it refers to (product, unit, document, type,
      /// supplier, period). Fields shown on the form are pushed to the client with AssignAttri.
      /// </summary>
      protected void Load436( )
      {
         /* Using cursor T004311 */
         pr_default.execute(9, new Object[] {A17DoeNroSequ, A5DocNro, A16UndCod});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound6 = 1;
            A266PrdCod = T004311_A266PrdCod[0];
            n266PrdCod = T004311_n266PrdCod[0];
            A987UndNomComp = T004311_A987UndNomComp[0];
            A13DocCodAssu = T004311_A13DocCodAssu[0];
            A516DocQtdVolu = T004311_A516DocQtdVolu[0];
            A942TidDes = T004311_A942TidDes[0];
            A946TidIndNroT = T004311_A946TidIndNroT[0];
            A795PerDesLong = T004311_A795PerDesLong[0];
            A826PrdDes = T004311_A826PrdDes[0];
            AssignAttri("", false, "A826PrdDes", A826PrdDes);
            A988UndNomSigl = T004311_A988UndNomSigl[0];
            A20DoeDatAqui = T004311_A20DoeDatAqui[0];
            // Dates go to the client in the 99/99/9999 pattern, formatted by the current locale.
            AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
            A969TpaDes = T004311_A969TpaDes[0];
            A1063TpaDsc = T004311_A1063TpaDsc[0];
            AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
            n1063TpaDsc = T004311_n1063TpaDsc[0];
            A523DoeDatBaix = T004311_A523DoeDatBaix[0];
            AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
            A528DoeDesMoti = T004311_A528DoeDesMoti[0];
            AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
            A403DoeValor = T004311_A403DoeValor[0];
            A527DoeDesMoed = T004311_A527DoeDesMoed[0];
            A529DoeDesObse = T004311_A529DoeDesObse[0];
            AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
            A68ForNomComp = T004311_A68ForNomComp[0];
            AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
            A524DoeDatLimi = T004311_A524DoeDatLimi[0];
            A526DoeDatVali = T004311_A526DoeDatVali[0];
            A522DoeCodProp = T004311_A522DoeCodProp[0];
            AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
            A521DoeCodCent = T004311_A521DoeCodCent[0];
            A532DoeQtdReno = T004311_A532DoeQtdReno[0];
            A530DoeIndNovo = T004311_A530DoeIndNovo[0];
            A519DoeCampo1L = T004311_A519DoeCampo1L[0];
            A520DoeCodAssi = T004311_A520DoeCodAssi[0];
            AssignAttri("", false, "A520DoeCodAssi", A520DoeCodAssi);
            A21DoeNroAssi = T004311_A21DoeNroAssi[0];
            AssignAttri("", false, "A21DoeNroAssi", StringUtil.LTrimStr( (decimal)(A21DoeNroAssi), 5, 0));
            A19TpaCod = T004311_A19TpaCod[0];
            AssignAttri("", false, "A19TpaCod", A19TpaCod);
            A18ForCod = T004311_A18ForCod[0];
            // The supplier code is sent with no decimals and up to 6 digits; for example, 42 goes
            // out as "42".
            AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
            n18ForCod = T004311_n18ForCod[0];
            A1TidCod = T004311_A1TidCod[0];
            A9PerNro = T004311_A9PerNro[0];
            n9PerNro = T004311_n9PerNro[0];
            // ZM436 is passed a negative argument after a full load, while getByPrimaryKey passes
            // the positive 18.
            ZM436( -18) ;
         }
         pr_default.close(9);
         OnLoadActions436( ) ;
      }

      protected void OnLoadActions436( )
      {
      }

      protected void CheckExtendedTable436( )
      {
         // The dirty flag is reset at the start of validation.
         nIsDirty_6 = 0;
         // Gx_BScreen is set to 1 before standaloneModal runs, so that call sees this pass as a
         // validation pass.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T00437 */
         pr_default.execute(5, new Object[] {n18ForCod, A18ForCod});
         // Status 101 means no supplier row. A supplier code of zero is allowed to have no row and
         // raises no error; any other missing code is reported and the focus moves to the supplier
         // field.
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A68ForNomComp = T00437_A68ForNomComp[0];
         AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
         pr_default.close(5);
         /* Using cursor T00436 */
         pr_default.execute(4, new Object[] {A19TpaCod});
         // Unlike the supplier, the acquisition type has no zero exemption, so every missing type
         // is an error.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A969TpaDes = T00436_A969TpaDes[0];
         A1063TpaDsc = T00436_A1063TpaDsc[0];
         AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
         n1063TpaDsc = T00436_n1063TpaDsc[0];
         pr_default.close(4);
      }

      /// <summary>
      /// Closes the same two cursors that CheckExtendedTable436 opens, for paths that leave
      /// validation before it closes them itself.
      /// </summary>
      protected void CloseExtendedTableCursors436( )
      {
         pr_default.close(5);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup request for the supplier name. The reply is a JSON-like array: [["name"]]
      /// when the supplier exists, or [["name"],101] when no row matches, so the client can tell
      /// the two cases apart.
      /// </summary>
      protected void gxLoad_22( int A18ForCod )
      {
         /* Using cursor T004312 */
         pr_default.execute(10, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(10) == 101) )
         {
            if ( ! ( (0==A18ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A68ForNomComp = T004312_A68ForNomComp[0];
         AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         // The name is right-trimmed and escaped as a JavaScript constant before it is quoted, so
         // a quote or backslash in it cannot break the reply.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A68ForNomComp))+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(10) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(10);
      }

      /// <summary>
      /// Answers a lookup request for the acquisition type. The reply is [["description","display
      /// text"]], with ,101 added inside the outer brackets when the type does not exist.
      /// </summary>
      protected void gxLoad_21( string A19TpaCod )
      {
         /* Using cursor T004313 */
         pr_default.execute(11, new Object[] {A19TpaCod});
         if ( (pr_default.getStatus(11) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A969TpaDes = T004313_A969TpaDes[0];
         A1063TpaDsc = T004313_A1063TpaDsc[0];
         AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
         n1063TpaDsc = T004313_n1063TpaDsc[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A969TpaDes)) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1063TpaDsc)) + "\"" );
         AddString( "]");
         if ( (pr_default.getStatus(11) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(11);
      }

      /// <summary>
      /// Only checks whether the key exists and sets RcdFound6 to 1 or 0. No field values are read
      /// here.
      /// </summary>
      protected void GetKey436( )
      {
         /* Using cursor T004314 */
         pr_default.execute(12, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound6 = 1;
         }
         else
         {
            RcdFound6 = 0;
         }
         pr_default.close(12);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T00433 */
         pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         // The row is used only if the cursor found one (status 101 means no row) and its key
         // matches the current key on all three parts, so a neighbouring row is never loaded as
         // this record.
         if ( (pr_default.getStatus(1) != 101) && ( T00433_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T00433_A5DocNro[0] == A5DocNro ) && ( T00433_A16UndCod[0] == A16UndCod ) )
         {
            ZM436( 18) ;
            RcdFound6 = 1;
            A20DoeDatAqui = T00433_A20DoeDatAqui[0];
            AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
            A523DoeDatBaix = T00433_A523DoeDatBaix[0];
            AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
            A528DoeDesMoti = T00433_A528DoeDesMoti[0];
            AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
            A403DoeValor = T00433_A403DoeValor[0];
            A527DoeDesMoed = T00433_A527DoeDesMoed[0];
            A529DoeDesObse = T00433_A529DoeDesObse[0];
            AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
            A524DoeDatLimi = T00433_A524DoeDatLimi[0];
            A526DoeDatVali = T00433_A526DoeDatVali[0];
            A522DoeCodProp = T00433_A522DoeCodProp[0];
            AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
            A521DoeCodCent = T00433_A521DoeCodCent[0];
            A532DoeQtdReno = T00433_A532DoeQtdReno[0];
            A530DoeIndNovo = T00433_A530DoeIndNovo[0];
            A519DoeCampo1L = T00433_A519DoeCampo1L[0];
            A520DoeCodAssi = T00433_A520DoeCodAssi[0];
            AssignAttri("", false, "A520DoeCodAssi", A520DoeCodAssi);
            A21DoeNroAssi = T00433_A21DoeNroAssi[0];
            AssignAttri("", false, "A21DoeNroAssi", StringUtil.LTrimStr( (decimal)(A21DoeNroAssi), 5, 0));
            A19TpaCod = T00433_A19TpaCod[0];
            AssignAttri("", false, "A19TpaCod", A19TpaCod);
            A18ForCod = T00433_A18ForCod[0];
            AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
            n18ForCod = T00433_n18ForCod[0];
            // The O values keep the loaded acquisition date, write-off date, acquisition type and
            // supplier, so later checks can tell whether the user changed them.
            O20DoeDatAqui = A20DoeDatAqui;
            AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
            O523DoeDatBaix = A523DoeDatBaix;
            AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
            O19TpaCod = A19TpaCod;
            AssignAttri("", false, "A19TpaCod", A19TpaCod);
            O18ForCod = A18ForCod;
            n18ForCod = false;
            AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
            // The Z copies keep the key as loaded; btn_enter and btn_delete compare against them
            // to tell whether the user typed a different key after fetching.
            Z5DocNro = A5DocNro;
            Z16UndCod = A16UndCod;
            Z17DoeNroSequ = A17DoeNroSequ;
            // The mode switches to display only while the dependent values load, so that
            // standaloneModal and Load436 act as for a read. The saved mode is put back afterwards
            // in both branches.
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load436( ) ;
            // If the dependent load failed, the record counts as not found and its non-key fields
            // are cleared, so no half-loaded entry stays on screen.
            if ( AnyError == 1 )
            {
               RcdFound6 = 0;
               InitializeNonKey436( ) ;
            }
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row matches, the non-key fields are reset but the typed key stays, so the
            // user can go on and insert under that key.
            RcdFound6 = 0;
            InitializeNonKey436( ) ;
            sMode6 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// An existing key puts the screen in update mode and a new key in insert mode. The record is
      /// then loaded, or its fields are cleared, through getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey436( ) ;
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

      protected void move_next( )
      {
         RcdFound6 = 0;
         /* Using cursor T004315 */
         pr_default.execute(13, new Object[] {A17DoeNroSequ, A5DocNro, A16UndCod});
         if ( (pr_default.getStatus(13) != 101) )
         {
            // Rows whose key equals the current key are skipped, so the move starts past the
            // current record.
            while ( (pr_default.getStatus(13) != 101) && ( ( T004315_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T004315_A5DocNro[0] == A5DocNro ) && ( T004315_A16UndCod[0] == A16UndCod ) ) )
            {
               pr_default.readNext(13);
            }
            if ( (pr_default.getStatus(13) != 101) && ! ( ( T004315_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T004315_A5DocNro[0] == A5DocNro ) && ( T004315_A16UndCod[0] == A16UndCod ) ) )
            {
               A17DoeNroSequ = T004315_A17DoeNroSequ[0];
               A5DocNro = T004315_A5DocNro[0];
               A16UndCod = T004315_A16UndCod[0];
               RcdFound6 = 1;
            }
         }
         pr_default.close(13);
      }

      protected void move_previous( )
      {
         RcdFound6 = 0;
         /* Using cursor T004316 */
         pr_default.execute(14, new Object[] {A17DoeNroSequ, A5DocNro, A16UndCod});
         if ( (pr_default.getStatus(14) != 101) )
         {
            // As in move_next, the cursor first moves past rows that carry the current key.
            while ( (pr_default.getStatus(14) != 101) && ( ( T004316_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T004316_A5DocNro[0] == A5DocNro ) && ( T004316_A16UndCod[0] == A16UndCod ) ) )
            {
               pr_default.readNext(14);
            }
            if ( (pr_default.getStatus(14) != 101) && ! ( ( T004316_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T004316_A5DocNro[0] == A5DocNro ) && ( T004316_A16UndCod[0] == A16UndCod ) ) )
            {
               A17DoeNroSequ = T004316_A17DoeNroSequ[0];
               A5DocNro = T004316_A5DocNro[0];
               A16UndCod = T004316_A16UndCod[0];
               RcdFound6 = 1;
            }
         }
         pr_default.close(14);
      }

      /// <summary>
      /// nKeyPressed 1 marks a confirm action; the navigation buttons use 2.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey436( ) ;
         if ( IsIns( )  )
         {
            GX_FocusControl = edtDoeDatAqui_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert436( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( ( RcdFound6 == 1 ) )
            {
               // The record exists, but the key on screen differs from the one last loaded. Saving
               // would act on a record the user never fetched, so the save is refused until that
               // key is fetched.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtDoeDatAqui_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Update436( ) ;
                  GX_FocusControl = edtDoeDatAqui_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists for the key on screen. If the user changed the key, the entry is
               // inserted as new.
               if ( ( A5DocNro != Z5DocNro ) || ( A16UndCod != Z16UndCod ) || ( A17DoeNroSequ != Z17DoeNroSequ ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtDoeDatAqui_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert436( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key did not change and the screen was in update mode, yet the row is gone.
                  // This is reported as a deleted record instead of quietly inserting it again.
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
                     GX_FocusControl = edtDoeDatAqui_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert436( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // A delete is only allowed for the key that was last loaded. This works the same way as
         // the key check in btn_enter.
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
            GX_FocusControl = edtDoeDatAqui_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After a failed delete the screen stays in update mode on the same record. After a
         // successful one, the key is read again, which finds no row and clears the fields.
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

      protected void btn_get( )
      {
         // IsConfirmed is reset, so a fetch never carries over a confirmation from an earlier
         // action.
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
         GX_FocusControl = edtDoeDatAqui_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// On an empty table the message is shown and the mode is left as it was. In either case the
      /// record is then loaded by key.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart436( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDoeDatAqui_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is closed before getByPrimaryKey, which opens its own cursor to load the
         // record that was found.
         ScanEnd436( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDoeDatAqui_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The two browse buttons differ only in the cursor they use. If no row is found, a message
      /// is shown and the current key is loaded again.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDoeDatAqui_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart436( ) ;
         if ( RcdFound6 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // Walks forward through the scan until it reports no further row. This reads every row
            // once, so the time taken grows with the table size.
            while ( RcdFound6 != 0 )
            {
               ScanNext436( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtDoeDatAqui_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd436( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

   }

}
