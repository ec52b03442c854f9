/*
 * Reads, checks and snapshots one row identified by five key values (A5DocNro, A16UndCod,
 * A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo) for a web transaction form. getByPrimaryKey5J7
 * reads the row through cursor 1 and copies its columns into the A fields. It records Z and O
 * copies, then switches Gx_mode to "DSP" while standaloneModal5J7 and Load5J7 run; Load5J7 rereads
 * the row with its joined descriptions through cursor 27. CheckExtendedTable5J7 validates foreign
 * keys and date ranges with lookup cursors and reports failures through GX_msglist, AnyError and
 * the focused control. The gxLoad_ methods answer single lookups by writing a small bracketed
 * array to the response. All methods share the pr_default cursor buffers, and each closes a cursor
 * after reading it.
 */
namespace GeneXus.Programs {
  using System;
  using GeneXus.Application;
  using GeneXus.Data.NTier;
  using GeneXus.Reorg;
  using GeneXus.Procedure;
  using GeneXus.Utils;
  using System.Xml.Serialization;
  using GeneXus.Http;
  using GeneXus.Http.Server;
  using System.Web.SessionState;
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.HtmlControls;
  public partial class timt093 : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
     /// <summary>
     /// Copies working A values into the Z fields, and the mode code chooses which fields and from
     /// where. Codes 47 and 0 cover the non-key columns. Outside insert mode they are taken from
     /// the T005J3 buffer, so cursor 1 must already hold a row; getByPrimaryKey5J7 calls this right
     /// after that read. In insert mode they are taken from the current A fields.
     /// </summary>
     protected void ZM5J7( short GX_JID )
     {
        if ( ( GX_JID == 47 ) || ( GX_JID == 0 ) )
        {
           if ( ! IsIns( ) )
           {
              Z1237DvoIndApre = T005J3_A1237DvoIndApre[0];
              Z1236DvoIndDivu = T005J3_A1236DvoIndDivu[0];
              Z1144DvoCodCate = T005J3_A1144DvoCodCate[0];
              Z27DvoNroTomb = T005J3_A27DvoNroTomb[0];
              Z542DvoDatbaix = T005J3_A542DvoDatbaix[0];
              Z543DvoDesMoti = T005J3_A543DvoDesMoti[0];
              Z28DvoDatEfet = T005J3_A28DvoDatEfet[0];
              Z30DvoDatCada = T005J3_A30DvoDatCada[0];
              Z31DvoQtdAnos = T005J3_A31DvoQtdAnos[0];
              Z548DvoQtdReno = T005J3_A548DvoQtdReno[0];
              Z32DvoNroPatr = T005J3_A32DvoNroPatr[0];
              Z1128DvoInd1 = T005J3_A1128DvoInd1[0];
              Z1137DvoInd2 = T005J3_A1137DvoInd2[0];
              Z1143DvoValUnit = T005J3_A1143DvoValUnit[0];
              Z34DvoTipSitu = T005J3_A34DvoTipSitu[0];
              Z33DvoCodUnid = T005J3_A33DvoCodUnid[0];
              Z1233DvoNroDocu = T005J3_A1233DvoNroDocu[0];
              Z1234DvoInd3 = T005J3_A1234DvoInd3[0];
              Z1235DvoInd4 = T005J3_A1235DvoInd4[0];
              Z1238DvoAnoPubl = T005J3_A1238DvoAnoPubl[0];
              Z1316DvoDatSitu = T005J3_A1316DvoDatSitu[0];
              Z25LocCod = T005J3_A25LocCod[0];
              Z24CaeCod = T005J3_A24CaeCod[0];
              Z26SteNroSequ = T005J3_A26SteNroSequ[0];
              Z1340SupNroSequ = T005J3_A1340SupNroSequ[0];
           }
           else
           {
              Z1237DvoIndApre = A1237DvoIndApre;
              Z1236DvoIndDivu = A1236DvoIndDivu;
              Z1144DvoCodCate = A1144DvoCodCate;
              Z27DvoNroTomb = A27DvoNroTomb;
              Z542DvoDatbaix = A542DvoDatbaix;
              Z543DvoDesMoti = A543DvoDesMoti;
              Z28DvoDatEfet = A28DvoDatEfet;
              Z30DvoDatCada = A30DvoDatCada;
              Z31DvoQtdAnos = A31DvoQtdAnos;
              Z548DvoQtdReno = A548DvoQtdReno;
              Z32DvoNroPatr = A32DvoNroPatr;
              Z1128DvoInd1 = A1128DvoInd1;
              Z1137DvoInd2 = A1137DvoInd2;
              Z1143DvoValUnit = A1143DvoValUnit;
              Z34DvoTipSitu = A34DvoTipSitu;
              Z33DvoCodUnid = A33DvoCodUnid;
              Z1233DvoNroDocu = A1233DvoNroDocu;
              Z1234DvoInd3 = A1234DvoInd3;
              Z1235DvoInd4 = A1235DvoInd4;
              Z1238DvoAnoPubl = A1238DvoAnoPubl;
              Z1316DvoDatSitu = A1316DvoDatSitu;
              Z25LocCod = A25LocCod;
              Z24CaeCod = A24CaeCod;
              Z26SteNroSequ = A26SteNroSequ;
              Z1340SupNroSequ = A1340SupNroSequ;
           }
        }
        // Code -47 is the one Load5J7 uses after cursor 27. Unlike 47, it also copies the five key
        // fields and the joined description fields (DitNroVolu, CaeNom, LocNom, SteDscSitu, SupNom
        // and others).
        if ( GX_JID == -47 )
        {
           Z17DoeNroSequ = A17DoeNroSequ;
           Z23DvoNroTomo = A23DvoNroTomo;
           Z1237DvoIndApre = A1237DvoIndApre;
           Z1236DvoIndDivu = A1236DvoIndDivu;
           Z1144DvoCodCate = A1144DvoCodCate;
           Z27DvoNroTomb = A27DvoNroTomb;
           Z544DvoDesVolu = A544DvoDesVolu;
           Z542DvoDatbaix = A542DvoDatbaix;
           Z543DvoDesMoti = A543DvoDesMoti;
           Z28DvoDatEfet = A28DvoDatEfet;
           Z30DvoDatCada = A30DvoDatCada;
           Z31DvoQtdAnos = A31DvoQtdAnos;
           Z548DvoQtdReno = A548DvoQtdReno;
           Z32DvoNroPatr = A32DvoNroPatr;
           Z1128DvoInd1 = A1128DvoInd1;
           Z1137DvoInd2 = A1137DvoInd2;
           Z1143DvoValUnit = A1143DvoValUnit;
           Z34DvoTipSitu = A34DvoTipSitu;
           Z33DvoCodUnid = A33DvoCodUnid;
           Z1233DvoNroDocu = A1233DvoNroDocu;
           Z1234DvoInd3 = A1234DvoInd3;
           Z1235DvoInd4 = A1235DvoInd4;
           Z1238DvoAnoPubl = A1238DvoAnoPubl;
           Z1316DvoDatSitu = A1316DvoDatSitu;
           Z5DocNro = A5DocNro;
           Z22DvoNroVolu = A22DvoNroVolu;
           Z16UndCod = A16UndCod;
           Z25LocCod = A25LocCod;
           Z24CaeCod = A24CaeCod;
           Z26SteNroSequ = A26SteNroSequ;
           Z1340SupNroSequ = A1340SupNroSequ;
           Z487DitNroVolu = A487DitNroVolu;
           Z486DitNroTomo = A486DitNroTomo;
           Z489DitValExte = A489DitValExte;
           Z190CaeNom = A190CaeNom;
           Z193LocNom = A193LocNom;
           Z1133SteDscSitu = A1133SteDscSitu;
           Z1341SupNom = A1341SupNom;
        }
     }

     /// <summary>
     /// Runs regardless of mode. It disables seven edit controls, reads three Dit values through
     /// cursor 2 by A5DocNro and A22DvoNroVolu, and range-checks the screen date
     /// AV80ScrDatSituacao.
     /// </summary>
     protected void standaloneNotModal5J7( )
     {
        edtDvoNroTomb_Enabled = 0;
        edtDvoDatCada_Enabled = 0;
        edtDvoDatEfet_Enabled = 0;
        edtDvoQtdReno_Enabled = 0;
        edtDvoCodUnid_Enabled = 0;
        cmbDvoTipSitu.Enabled = 0;
        edtDvoCodCate_Enabled = 0;
        /* Using cursor T005J4 */
        pr_default.execute(2, new Object[] {A5DocNro, A22DvoNroVolu});
        // Status 101 from pr_default means no row matched. The three Dit values below are copied
        // from buffer index 0 in both cases.
        if ( (pr_default.getStatus(2) == 101) )
        {
           GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "");
           AnyError = 1;
        }
        A487DitNroVolu = T005J4_A487DitNroVolu[0];
        A486DitNroTomo = T005J4_A486DitNroTomo[0];
        A489DitValExte = T005J4_A489DitValExte[0];
        pr_default.close(2);
        // An empty date (DateTime.MinValue) passes, as does any date on or after 1753-01-01. For
        // example, 1752-12-31 fails, adds an OutOfRange message and moves focus to the screen date
        // control.
        if ( ! ( ( DateTime.MinValue == AV80ScrDatSituacao ) || ( AV80ScrDatSituacao >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
        {
           GX_msglist.addItem("Campo Data da situação fora do intervalo", "OutOfRange", 1, "vSCRDATSITUACAO");
           AnyError = 1;
           GX_FocusControl = edtavScrdatsituacao_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
        }
     }

     /// <summary>
     /// Applies defaults, derives the limit date and sets whether the key controls can be edited,
     /// all from the current mode and values.
     /// </summary>
     protected void standaloneModal5J7( )
     {
        // The "S" default applies only in insert mode, only when the value is blank after right
        // trim, and only while Gx_BScreen is 0. CheckExtendedTable5J7 sets Gx_BScreen to 1 before
        // calling here, so these defaults do not fire on that path.
        if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1237DvoIndApre))) && ( Gx_BScreen == 0 ) )
        {
           A1237DvoIndApre = "S";
        }
        if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1236DvoIndDivu))) && ( Gx_BScreen == 0 ) )
        {
           A1236DvoIndDivu = "S";
        }
        // With A28DvoDatEfet 10/03/2020 and A31DvoQtdAnos 5, the limit becomes 10/03/2025. A count
        // of zero or less gives 31/12/2999 instead. Either result is pushed to the client
        // formatted as 99/99/9999.
        if ( ( A31DvoQtdAnos > 0 ) )
        {
           A1104DvoDatLimi = DateTimeUtil.AddYr( A28DvoDatEfet, (int)(A31DvoQtdAnos));
           AssignAttri("", false, "A1104DvoDatLimi", context.localUtil.Format(A1104DvoDatLimi, "99/99/9999"));
        }
        else
        {
           A1104DvoDatLimi = context.localUtil.YMDToD( 2999, 12, 31);
           AssignAttri("", false, "A1104DvoDatLimi", context.localUtil.Format(A1104DvoDatLimi, "99/99/9999"));
        }
        // The volume and tome controls are key fields and are editable only in "INS" mode.
        // getByPrimaryKey5J7 switches to "DSP" before calling this, so both are disabled on that
        // path.
        if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
        {
           edtDvoNroVolu_Enabled = 1;
        }
        else
        {
           edtDvoNroVolu_Enabled = 0;
        }
        if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
        {
           edtDvoNroTomo_Enabled = 1;
        }
        else
        {
           edtDvoNroTomo_Enabled = 0;
        }
     }

     /// <summary>
     /// Rereads the row by its full key through cursor 27, which also returns the joined
     /// description columns. If the row is found, it sets RcdFound7 to 1, fills the A fields with
     /// their n-prefixed companions and snapshots everything with ZM5J7(-47). If it is not found,
     /// RcdFound7 and the fields keep their previous values.
     /// </summary>
     protected void Load5J7( )
     {
        /* Using cursor T005J29 */
        pr_default.execute(27, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
        if ( (pr_default.getStatus(27) != 101) )
        {
           RcdFound7 = 1;
           A1237DvoIndApre = T005J29_A1237DvoIndApre[0];
           A1236DvoIndDivu = T005J29_A1236DvoIndDivu[0];
           A1144DvoCodCate = T005J29_A1144DvoCodCate[0];
           n1144DvoCodCate = T005J29_n1144DvoCodCate[0];
           A27DvoNroTomb = T005J29_A27DvoNroTomb[0];
           A544DvoDesVolu = T005J29_A544DvoDesVolu[0];
           A542DvoDatbaix = T005J29_A542DvoDatbaix[0];
           A543DvoDesMoti = T005J29_A543DvoDesMoti[0];
           A28DvoDatEfet = T005J29_A28DvoDatEfet[0];
           A30DvoDatCada = T005J29_A30DvoDatCada[0];
           A31DvoQtdAnos = T005J29_A31DvoQtdAnos[0];
           n31DvoQtdAnos = T005J29_n31DvoQtdAnos[0];
           A548DvoQtdReno = T005J29_A548DvoQtdReno[0];
           A32DvoNroPatr = T005J29_A32DvoNroPatr[0];
           n32DvoNroPatr = T005J29_n32DvoNroPatr[0];
           A1128DvoInd1 = T005J29_A1128DvoInd1[0];
           n1128DvoInd1 = T005J29_n1128DvoInd1[0];
           A1137DvoInd2 = T005J29_A1137DvoInd2[0];
           n1137DvoInd2 = T005J29_n1137DvoInd2[0];
           A190CaeNom = T005J29_A190CaeNom[0];
           A487DitNroVolu = T005J29_A487DitNroVolu[0];
           A486DitNroTomo = T005J29_A486DitNroTomo[0];
           A489DitValExte = T005J29_A489DitValExte[0];
           A193LocNom = T005J29_A193LocNom[0];
           A1133SteDscSitu = T005J29_A1133SteDscSitu[0];
           n1133SteDscSitu = T005J29_n1133SteDscSitu[0];
           A1143DvoValUnit = T005J29_A1143DvoValUnit[0];
           n1143DvoValUnit = T005J29_n1143DvoValUnit[0];
           A34DvoTipSitu = T005J29_A34DvoTipSitu[0];
           n34DvoTipSitu = T005J29_n34DvoTipSitu[0];
           A33DvoCodUnid = T005J29_A33DvoCodUnid[0];
           n33DvoCodUnid = T005J29_n33DvoCodUnid[0];
           A1233DvoNroDocu = T005J29_A1233DvoNroDocu[0];
           A1234DvoInd3 = T005J29_A1234DvoInd3[0];
           A1235DvoInd4 = T005J29_A1235DvoInd4[0];
           A1238DvoAnoPubl = T005J29_A1238DvoAnoPubl[0];
           A1316DvoDatSitu = T005J29_A1316DvoDatSitu[0];
           A1341SupNom = T005J29_A1341SupNom[0];
           A25LocCod = T005J29_A25LocCod[0];
           A24CaeCod = T005J29_A24CaeCod[0];
           A26SteNroSequ = T005J29_A26SteNroSequ[0];
           n26SteNroSequ = T005J29_n26SteNroSequ[0];
           A1340SupNroSequ = T005J29_A1340SupNroSequ[0];
           n1340SupNroSequ = T005J29_n1340SupNroSequ[0];
           ZM5J7( -47) ;
        }
        // The cursor is closed before the load hook runs, so OnLoadActions5J7 does not see the
        // cursor 27 buffer as open.
        pr_default.close(27);
        OnLoadActions5J7( ) ;
     }

     /// <summary>
     /// Has no body here; Load5J7 calls it after every read, whether or not a row was found.
     /// </summary>
     protected void OnLoadActions5J7( )
     {
     }

     /// <summary>
     /// Validates the current grid row against its lookup tables. It resets nIsDirty_7, sets
     /// Gx_BScreen to 1 and reruns standaloneModal5J7, then checks the location, the write-off
     /// date, the category, the local-binding flags, the situation and the support type in that
     /// order. Each failure names a control built from a column prefix plus the current grid row
     /// index sGXsfl_107_idx.
     /// </summary>
     protected void CheckExtendedTable5J7( )
     {
        nIsDirty_7 = 0;
        Gx_BScreen = 1;
        AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
        standaloneModal5J7( ) ;
        /* Using cursor T005J5 */
        pr_default.execute(3, new Object[] {A16UndCod, A25LocCod});
        if ( (pr_default.getStatus(3) == 101) )
        {
           GXCCtl = "LOCCOD_" + sGXsfl_107_idx;
           GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, GXCCtl);
           AnyError = 1;
           GX_FocusControl = edtLocCod_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
        }
        A193LocNom = T005J5_A193LocNom[0];
        pr_default.close(3);
        // Same rule as the screen date: an empty date passes, and so does any date from 1753-01-01
        // on.
        if ( ! ( ( DateTime.MinValue == A542DvoDatbaix ) || ( A542DvoDatbaix >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
        {
           GXCCtl = "DVODATBAIX_" + sGXsfl_107_idx;
           GX_msglist.addItem("Campo Data da baixa fora do intervalo", "OutOfRange", 1, GXCCtl);
           AnyError = 1;
           GX_FocusControl = edtDvoDatbaix_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
        }
        /* Using cursor T005J6 */
        pr_default.execute(4, new Object[] {A24CaeCod});
        if ( (pr_default.getStatus(4) == 101) )
        {
           GXCCtl = "CAECOD_" + sGXsfl_107_idx;
           GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, GXCCtl);
           AnyError = 1;
           GX_FocusControl = edtCaeCod_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
        }
        A190CaeNom = T005J6_A190CaeNom[0];
        pr_default.close(4);
        // This check reports an error only when both flags equal "S". The message text comes from
        // AV40Mensagem, which is set outside this method.
        if ( ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 ) && ( StringUtil.StrCmp(AV28IndErroLocal, "S") == 0 ) )
        {
           GXCCtl = "LOCCOD_" + sGXsfl_107_idx;
           GX_msglist.addItem(AV40Mensagem, 1, GXCCtl);
           AnyError = 1;
           GX_FocusControl = edtLocCod_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
        }
        /* Using cursor T005J7 */
        pr_default.execute(5, new Object[] {n26SteNroSequ, A26SteNroSequ});
        if ( (pr_default.getStatus(5) == 101) )
        {
           if ( ! ( (0==A26SteNroSequ) ) )
           {
              GXCCtl = "STENROSEQU_" + sGXsfl_107_idx;
              GX_msglist.addItem("Não existe 'Situação dos exemplares'.", "ForeignKeyNotFound", 1, GXCCtl);
              AnyError = 1;
              GX_FocusControl = edtSteNroSequ_Internalname;
              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           }
        }
        // The description and its null flag are copied from the buffer even when no row matched.
        A1133SteDscSitu = T005J7_A1133SteDscSitu[0];
        n1133SteDscSitu = T005J7_n1133SteDscSitu[0];
        pr_default.close(5);
        /* Using cursor T005J8 */
        pr_default.execute(6, new Object[] {n1340SupNroSequ, A1340SupNroSequ});
        if ( (pr_default.getStatus(6) == 101) )
        {
           if ( ! ( (0==A1340SupNroSequ) ) )
           {
              GXCCtl = "SUPNROSEQU_" + sGXsfl_107_idx;
              GX_msglist.addItem("Não existe 'Tipos de suporte'.", "ForeignKeyNotFound", 1, GXCCtl);
              AnyError = 1;
              GX_FocusControl = edtSupNroSequ_Internalname;
              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           }
        }
        A1341SupNom = T005J8_A1341SupNom[0];
        pr_default.close(6);
     }

     /// <summary>
     /// Closes cursors 3 to 6, the same four lookup cursors that CheckExtendedTable5J7 opens.
     /// </summary>
     protected void CloseExtendedTableCursors5J7( )
     {
        pr_default.close(3);
        pr_default.close(4);
        pr_default.close(5);
        pr_default.close(6);
     }

     /// <summary>
     /// Has no body here; nothing is enabled or disabled by it.
     /// </summary>
     protected void enableDisable5J7( )
     {
     }

     /// <summary>
     /// Answers a single location lookup. The parameters shadow the fields of the same names, so
     /// the cursor uses the passed values. A found name "Sala A" is written as [["Sala A"]]. A
     /// missing row writes [["..."],101] and also queues the ForeignKeyNotFound message. The name
     /// is right-trimmed and escaped with EncodeJSConstant before it is quoted.
     /// </summary>
     protected void gxLoad_49( short A16UndCod ,
                               short A25LocCod )
     {
        /* Using cursor T005J30 */
        pr_default.execute(28, new Object[] {A16UndCod, A25LocCod});
        if ( (pr_default.getStatus(28) == 101) )
        {
           GXCCtl = "LOCCOD_" + sGXsfl_107_idx;
           GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, GXCCtl);
           AnyError = 1;
           GX_FocusControl = edtLocCod_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
        }
        A193LocNom = T005J30_A193LocNom[0];
        GxWebStd.set_html_headers( context, 0, "", "");
        AddString( "[[") ;
        AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A193LocNom))+"\"") ;
        AddString( "]") ;
        if ( (pr_default.getStatus(28) == 101) )
        {
           AddString( ",") ;
           AddString( "101") ;
        }
        AddString( "]") ;
        pr_default.close(28);
     }

     /// <summary>
     /// Category lookup with the same response shape as gxLoad_49: [["name"]] when found, with ,101
     /// added before the closing bracket when no row matched.
     /// </summary>
     protected void gxLoad_50( short A24CaeCod )
     {
        /* Using cursor T005J31 */
        pr_default.execute(29, new Object[] {A24CaeCod});
        if ( (pr_default.getStatus(29) == 101) )
        {
           GXCCtl = "CAECOD_" + sGXsfl_107_idx;
           GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, GXCCtl);
           AnyError = 1;
           GX_FocusControl = edtCaeCod_Internalname;
           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
        }
        A190CaeNom = T005J31_A190CaeNom[0];
        GxWebStd.set_html_headers( context, 0, "", "");
        AddString( "[[") ;
        AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A190CaeNom))+"\"") ;
        AddString( "]") ;
        if ( (pr_default.getStatus(29) == 101) )
        {
           AddString( ",") ;
           AddString( "101") ;
        }
        AddString( "]") ;
        pr_default.close(29);
     }

     /// <summary>
     /// Situation lookup with the same response shape. The null flag passed to the cursor is the
     /// field n26SteNroSequ, while the value is the parameter. When the parameter is 0 and no row
     /// matches, 101 is still appended but no message is queued.
     /// </summary>
     protected void gxLoad_51( short A26SteNroSequ )
     {
        /* Using cursor T005J32 */
        pr_default.execute(30, new Object[] {n26SteNroSequ, A26SteNroSequ});
        if ( (pr_default.getStatus(30) == 101) )
        {
           if ( ! ( (0==A26SteNroSequ) ) )
           {
              GXCCtl = "STENROSEQU_" + sGXsfl_107_idx;
              GX_msglist.addItem("Não existe 'Situação dos exemplares'.", "ForeignKeyNotFound", 1, GXCCtl);
              AnyError = 1;
              GX_FocusControl = edtSteNroSequ_Internalname;
              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           }
        }
        A1133SteDscSitu = T005J32_A1133SteDscSitu[0];
        n1133SteDscSitu = T005J32_n1133SteDscSitu[0];
        GxWebStd.set_html_headers( context, 0, "", "");
        AddString( "[[") ;
        AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1133SteDscSitu))+"\"") ;
        AddString( "]") ;
        if ( (pr_default.getStatus(30) == 101) )
        {
           AddString( ",") ;
           AddString( "101") ;
        }
        AddString( "]") ;
        pr_default.close(30);
     }

     /// <summary>
     /// Support-type lookup following gxLoad_51. The null flag comes from the field
     /// n1340SupNroSequ, and for a 0 value a missing row appends 101 without queuing an error
     /// message.
     /// </summary>
     protected void gxLoad_52( short A1340SupNroSequ )
     {
        /* Using cursor T005J33 */
        pr_default.execute(31, new Object[] {n1340SupNroSequ, A1340SupNroSequ});
        if ( (pr_default.getStatus(31) == 101) )
        {
           if ( ! ( (0==A1340SupNroSequ) ) )
           {
              GXCCtl = "SUPNROSEQU_" + sGXsfl_107_idx;
              GX_msglist.addItem("Não existe 'Tipos de suporte'.", "ForeignKeyNotFound", 1, GXCCtl);
              AnyError = 1;
              GX_FocusControl = edtSupNroSequ_Internalname;
              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
           }
        }
        A1341SupNom = T005J33_A1341SupNom[0];
        GxWebStd.set_html_headers( context, 0, "", "");
        AddString( "[[") ;
        AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1341SupNom))+"\"") ;
        AddString( "]") ;
        if ( (pr_default.getStatus(31) == 101) )
        {
           AddString( ",") ;
           AddString( "101") ;
        }
        AddString( "]") ;
        pr_default.close(31);
     }

     /// <summary>
     /// Checks only whether a row exists for the current five-part key, using cursor 32. It sets
     /// RcdFound7 to 1 or 0 and loads no columns.
     /// </summary>
     protected void GetKey5J7( )
     {
        /* Using cursor T005J34 */
        pr_default.execute(32, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
        if ( (pr_default.getStatus(32) != 101) )
        {
           RcdFound7 = 1;
        }
        else
        {
           RcdFound7 = 0;
        }
        pr_default.close(32);
     }

     /// <summary>
     /// Loads the row for the current key into the form fields, or clears the non-key fields when
     /// no row matches. In both cases it reruns the modal rules under a temporary "DSP" mode.
     /// </summary>
     protected void getByPrimaryKey5J7( )
     {
        /* Using cursor T005J3 */
        pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
        // Besides checking the status, this compares each of the five returned key columns with
        // the current key. A buffer row whose key differs is treated the same as not found.
        if ( ( pr_default.getStatus(1) != 101 ) && ( T005J3_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T005J3_A23DvoNroTomo[0] == A23DvoNroTomo ) && ( T005J3_A5DocNro[0] == A5DocNro ) && ( T005J3_A22DvoNroVolu[0] == A22DvoNroVolu ) && ( T005J3_A16UndCod[0] == A16UndCod ) )
        {
           // The Z snapshot is taken while the T005J3 buffer still holds the row and before
           // InitializeNonKey5J7 clears the A fields.
           ZM5J7( 47) ;
           RcdFound7 = 1;
           InitializeNonKey5J7( ) ;
           A1237DvoIndApre = T005J3_A1237DvoIndApre[0];
           A1236DvoIndDivu = T005J3_A1236DvoIndDivu[0];
           A1144DvoCodCate = T005J3_A1144DvoCodCate[0];
           n1144DvoCodCate = T005J3_n1144DvoCodCate[0];
           A27DvoNroTomb = T005J3_A27DvoNroTomb[0];
           A544DvoDesVolu = T005J3_A544DvoDesVolu[0];
           A542DvoDatbaix = T005J3_A542DvoDatbaix[0];
           A543DvoDesMoti = T005J3_A543DvoDesMoti[0];
           A28DvoDatEfet = T005J3_A28DvoDatEfet[0];
           A30DvoDatCada = T005J3_A30DvoDatCada[0];
           A31DvoQtdAnos = T005J3_A31DvoQtdAnos[0];
           n31DvoQtdAnos = T005J3_n31DvoQtdAnos[0];
           A548DvoQtdReno = T005J3_A548DvoQtdReno[0];
           A32DvoNroPatr = T005J3_A32DvoNroPatr[0];
           n32DvoNroPatr = T005J3_n32DvoNroPatr[0];
           A1128DvoInd1 = T005J3_A1128DvoInd1[0];
           n1128DvoInd1 = T005J3_n1128DvoInd1[0];
           A1137DvoInd2 = T005J3_A1137DvoInd2[0];
           n1137DvoInd2 = T005J3_n1137DvoInd2[0];
           A1143DvoValUnit = T005J3_A1143DvoValUnit[0];
           n1143DvoValUnit = T005J3_n1143DvoValUnit[0];
           A34DvoTipSitu = T005J3_A34DvoTipSitu[0];
           n34DvoTipSitu = T005J3_n34DvoTipSitu[0];
           A33DvoCodUnid = T005J3_A33DvoCodUnid[0];
           n33DvoCodUnid = T005J3_n33DvoCodUnid[0];
           A1233DvoNroDocu = T005J3_A1233DvoNroDocu[0];
           A1234DvoInd3 = T005J3_A1234DvoInd3[0];
           A1235DvoInd4 = T005J3_A1235DvoInd4[0];
           A1238DvoAnoPubl = T005J3_A1238DvoAnoPubl[0];
           A1316DvoDatSitu = T005J3_A1316DvoDatSitu[0];
           A25LocCod = T005J3_A25LocCod[0];
           A24CaeCod = T005J3_A24CaeCod[0];
           A26SteNroSequ = T005J3_A26SteNroSequ[0];
           n26SteNroSequ = T005J3_n26SteNroSequ[0];
           A1340SupNroSequ = T005J3_A1340SupNroSequ[0];
           n1340SupNroSequ = T005J3_n1340SupNroSequ[0];
           // O copies keep six values as they were read. n26SteNroSequ is forced to false after
           // its value is copied.
           O24CaeCod = A24CaeCod;
           O542DvoDatbaix = A542DvoDatbaix;
           O543DvoDesMoti = A543DvoDesMoti;
           O26SteNroSequ = A26SteNroSequ;
           n26SteNroSequ = false;
           O544DvoDesVolu = A544DvoDesVolu;
           O25LocCod = A25LocCod;
           Z5DocNro = A5DocNro;
           Z16UndCod = A16UndCod;
           Z17DoeNroSequ = A17DoeNroSequ;
           Z22DvoNroVolu = A22DvoNroVolu;
           Z23DvoNroTomo = A23DvoNroTomo;
           // The caller's mode is saved and "DSP" is set so that standaloneModal5J7 disables the
           // key controls. Load5J7 then rereads the same key to get the joined descriptions and
           // the -47 snapshot, and the saved mode is restored afterwards.
           sMode7 = Gx_mode;
           Gx_mode = "DSP";
           AssignAttri("", false, "Gx_mode", Gx_mode);
           standaloneModal5J7( ) ;
           Load5J7( ) ;
           Gx_mode = sMode7;
           AssignAttri("", false, "Gx_mode", Gx_mode);
        }
        else
        {
           // When no row is found, the non-key fields are reset. standaloneModal5J7 still runs
           // under "DSP", so the limit date is derived and the key controls are disabled before
           // the mode is restored.
           RcdFound7 = 0;
           InitializeNonKey5J7( ) ;
           sMode7 = Gx_mode;
           Gx_mode = "DSP";
           AssignAttri("", false, "Gx_mode", Gx_mode);
           standaloneModal5J7( ) ;
           Gx_mode = sMode7;
           AssignAttri("", false, "Gx_mode", Gx_mode);
        }
        // In display or delete mode, every attribute control is locked after the load.
        if ( ( IsDsp() || IsDlt() ) )
        {
           DisableAttributes5J7( ) ;
        }
        // Cursor 1 is closed last, once nothing else reads the T005J3 buffer.
        pr_default.close(1);
     }
  }
}
