/*
 * Sets up the state of a web component that lists document copies in two grids: a units grid and a
 * copies grid whose detail columns are read-only. initialize brings fields to starting values,
 * allocates the fixed-size working arrays and the single-row query buffers, and binds those
 * buffers to the data store provider. initialize_properties derives every control name from
 * sPrefix and assigns captions, column titles, styles and the Enabled flags. InitializeDynEvents
 * registers two client validation handlers, and sendsecurityrow_142 recovers GXKey from the
 * session cookie. cleanup flushes output and closes connections only when the component is the
 * main object.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class quariren095 : GXWebComponent, IRequiresSessionState
   {
      protected void sendsecurityrow_142( )
      {
         // Reads the GX_SESSION_ID cookie of the current request and decrypts it with the server
         // key, storing the result in GXKey; initialize resets GXKey to an empty string, so the
         // key holds a value only after this method runs.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Each internal name is sPrefix followed by a fixed control name. With a prefix of "W0012"
      /// the title label becomes "W0012TEXTTITLE" and the units grid "W0012GRIDUNIDADE"; with an
      /// empty prefix the bare control names are used. The form and both grids are named the same
      /// way as the labels and fields.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTexttitle_Internalname = sPrefix+"TEXTTITLE";
         lblTbquadroexemplares_Internalname = sPrefix+"TBQUADROEXEMPLARES";
         tblTable2_Internalname = sPrefix+"TABLE2";
         edtavDscunidade_Internalname = sPrefix+"vDSCUNIDADE";
         edtavGrdespecificacao_Internalname = sPrefix+"vGRDESPECIFICACAO";
         edtavGrdcondicao_Internalname = sPrefix+"vGRDCONDICAO";
         edtavGrdsituacao_Internalname = sPrefix+"vGRDSITUACAO";
         edtavGrdtipsuporte_Internalname = sPrefix+"vGRDTIPSUPORTE";
         edtavGrdlocalizacao_Internalname = sPrefix+"vGRDLOCALIZACAO";
         edtavGrdcatemprestimo_Internalname = sPrefix+"vGRDCATEMPRESTIMO";
         edtavGrdnrotombo_Internalname = sPrefix+"vGRDNROTOMBO";
         edtavGrdnomleitor_Internalname = sPrefix+"vGRDNOMLEITOR";
         edtavGrddevolucaoprevista_Internalname = sPrefix+"vGRDDEVOLUCAOPREVISTA";
         edtavGrddscexemplar_Internalname = sPrefix+"vGRDDSCEXEMPLAR";
         edtavGrdnroexemplar_Internalname = sPrefix+"vGRDNROEXEMPLAR";
         edtavGrdnroitem_Internalname = sPrefix+"vGRDNROITEM";
         edtavGrdnrotomo_Internalname = sPrefix+"vGRDNROTOMO";
         edtavGrdunidade_Internalname = sPrefix+"vGRDUNIDADE";
         divTable4_Internalname = sPrefix+"TABLE4";
         divTable1_Internalname = sPrefix+"TABLE1";
         divTable3_Internalname = sPrefix+"TABLE3";
         divMaintable_Internalname = sPrefix+"MAINTABLE";
         Form.Internalname = sPrefix+"FORM";
         subGridexemplares_Internalname = sPrefix+"GRIDEXEMPLARES";
         subGridunidade_Internalname = sPrefix+"GRIDUNIDADE";
      }

      /// <summary>
      /// Assigns the display properties of the labels, grids and grid columns.
      /// init_default_properties is called first, so every internal name is in place before any
      /// other property is assigned.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is set only when sPrefix is empty; with a non-empty prefix the theme
         // is left unchanged.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("MultiAcervo");
         }
         init_default_properties( ) ;
         subGridexemplares_Allowcollapsing = 0;
         subGridexemplares_Allowselection = 0;
         subGridexemplares_Header = "";
         // Header texts for the columns of the copies grid, assigned before the per-column
         // Jsonclick and Enabled settings that follow.
         edtavGrddevolucaoprevista_Title = "Dev. prevista";
         edtavGrdnomleitor_Title = "Emprestado para";
         edtavGrdnrotombo_Title = "Tombo";
         edtavGrdcatemprestimo_Title = "Cat. empréstimo";
         edtavGrdlocalizacao_Title = "Localização";
         edtavGrdsituacao_Title = "Situação";
         edtavGrdcondicao_Title = "Condição";
         edtavGrdespecificacao_Title = "Especificação";
         edtavDscunidade_Jsonclick = "";
         subGridunidade_Class = "FreeStyleGrid";
         edtavGrdunidade_Jsonclick = "";
         // Every grid column below gets Enabled = 0, which makes it read-only. The unit
         // description field edtavDscunidade only has its Jsonclick cleared here and gets no
         // Enabled value in this method.
         edtavGrdunidade_Enabled = 0;
         edtavGrdnrotomo_Jsonclick = "";
         edtavGrdnrotomo_Enabled = 0;
         edtavGrdnroitem_Jsonclick = "";
         edtavGrdnroitem_Enabled = 0;
         edtavGrdnroexemplar_Jsonclick = "";
         edtavGrdnroexemplar_Enabled = 0;
         edtavGrddscexemplar_Jsonclick = "";
         edtavGrddscexemplar_Enabled = 0;
         edtavGrddevolucaoprevista_Jsonclick = "";
         edtavGrddevolucaoprevista_Enabled = 0;
         edtavGrdnomleitor_Jsonclick = "";
         edtavGrdnomleitor_Enabled = 0;
         edtavGrdnrotombo_Jsonclick = "";
         edtavGrdnrotombo_Enabled = 0;
         edtavGrdcatemprestimo_Jsonclick = "";
         edtavGrdcatemprestimo_Enabled = 0;
         edtavGrdlocalizacao_Jsonclick = "";
         edtavGrdlocalizacao_Enabled = 0;
         edtavGrdtipsuporte_Jsonclick = "";
         edtavGrdtipsuporte_Enabled = 0;
         edtavGrdsituacao_Jsonclick = "";
         edtavGrdsituacao_Enabled = 0;
         edtavGrdcondicao_Jsonclick = "";
         edtavGrdcondicao_Enabled = 0;
         edtavGrdespecificacao_Jsonclick = "";
         edtavGrdespecificacao_Enabled = 0;
         subGridexemplares_Class = "MultiAcervo_GridListagem";
         subGridexemplares_Backcolorstyle = 0;
         // The expanded-table label starts visible with its caption set, and the page title label
         // gets its caption on the next lines.
         lblTbquadroexemplares_Visible = 1;
         lblTbquadroexemplares_Caption = "Quadro expandido de exemplares";
         lblTexttitle_Caption = "Exemplares";
         subGridunidade_Allowcollapsing = 0;
         subGridunidade_Borderwidth = 0;
         subGridunidade_Backcolorstyle = 3;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each handler is registered in two calls whose text fragments join into one entry. The
      /// first call opens the entry with the handler name and an empty input parameter list; the
      /// second adds an empty output parameter list and closes it. The calls must therefore stay
      /// paired and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("NULL","{handler:'Validv_Dscunidade',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Grdunidade',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Pending output is written and cursors are closed before connections are considered.
      /// Database connections are closed only when IsMain is true; otherwise they are left open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Brings fields to their starting values: strings to empty, dates to DateTime.MinValue, and
      /// grids, forms, rows, message lists and collections to new instances. It then creates the
      /// data store provider over the query buffers and sets the Enabled flags of the grid columns.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV64ParmTipOperador = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         A10DocDatInse = (DateTime)(DateTime.MinValue);
         A945TidIndModo = "";
         AV86TiuCod = "";
         AV25GrdDevolucaoPrevista = "";
         AV22EpiCodBibUsuario = "";
         A1133SteDscSitu = "";
         A1341SupNom = "";
         A544DvoDesVolu = "";
         A1237DvoIndApre = "";
         A66EpiIndDevo = "";
         A579EpiDatDevP = (DateTime)(DateTime.MinValue);
         A64EpiCodBibU = "";
         AV100UsuCodCorrente = "";
         AV99UsuCodAssociado = "";
         // Collection of SdtSdtItemDeDocumentoParaOrdenacao items, created empty.
         // AV77SdtItemExemplares, created further down, is a separate single item of the same
         // type.
         AV78SdtRolExemplares = new GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo");
         AV122CodIdiomaLeitor = "";
         AV54LocNomAnt = "";
         AV75RolProprietario = "";
         AV76RolTipAquisicao = "";
         AV74RolCategoriaEmprestimo = "";
         AV10DatAquisIni = DateTime.MinValue;
         AV83TidIndModoPublicacao = "";
         GXKey = "";
         A987UndNomComp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         // GridunidadeContainer and GridexemplaresContainer are the two grid objects. Their column
         // and row objects are also created in this method, so each holds an instance rather than
         // null once initialize returns.
         GridunidadeContainer = new GXWebGrid( context);
         sStyleString = "";
         subGridunidade_Header = "";
         GridunidadeColumn = new GXWebColumn();
         AV18DscUnidade = "";
         GridexemplaresContainer = new GXWebGrid( context);
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV26GrdEspecificacao = "";
         AV121GrdCondicao = "";
         AV34GrdSituacao = "";
         AV124GrdTipSuporte = "";
         AV28GrdLocalizacao = "";
         AV24GrdCatEmprestimo = "";
         AV29GrdNomLeitor = "";
         AV123GrdDscExemplar = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         GXCCtl = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV94UsbCod = "";
         AV96UsbNom = "";
         // Fixed-size working arrays: 999 entries here and 9999 in the AV1xxVet arrays below.
         // Numeric arrays start with every element at zero, so only the string arrays need the
         // fill loops.
         AV118Vt2NroDocumento = new int[999] ;
         scmdbuf = "";
         // Each H006M* buffer has one element and holds the current row value of one selected
         // column. String buffers start as {""}, and date buffers start as {DateTime.MinValue}.
         H006M2_A1TidCod = new string[] {""} ;
         H006M2_A5DocNro = new int[1] ;
         H006M2_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         H006M2_A945TidIndModo = new string[] {""} ;
         A1TidCod = "";
         AV41IndAgruparDocumentos = "";
         AV84TipFiltroData = "";
         AV9DatAquisFim = DateTime.MinValue;
         AV117VetUndCod = new short[9999] ;
         AV111VetNroExemplar = new short[9999] ;
         AV112VetNroItem = new int[9999] ;
         AV113VetNroTombo = new int[9999] ;
         AV108VetIdItem = new string[9999] ;
         // GX_I runs from 1 to 9999 and writes index GX_I-1, so positions 0 through 9998 are
         // covered. Each element starts as null in a new string array and is replaced here by an
         // empty string; the same pattern repeats for the three string arrays that follow.
         for ( GX_I = 1; GX_I <= 9999; GX_I = (int)(GX_I+1))
         {
            AV108VetIdItem[GX_I-1] = "";
         }
         AV102VetCaeNom = new string[9999] ;
         for ( GX_I = 1; GX_I <= 9999; GX_I = (int)(GX_I+1))
         {
            AV102VetCaeNom[GX_I-1] = "";
         }
         AV110VetLocNom = new string[9999] ;
         for ( GX_I = 1; GX_I <= 9999; GX_I = (int)(GX_I+1))
         {
            AV110VetLocNom[GX_I-1] = "";
         }
         AV116VetTemDescricao = new string[9999] ;
         for ( GX_I = 1; GX_I <= 9999; GX_I = (int)(GX_I+1))
         {
            AV116VetTemDescricao[GX_I-1] = "";
         }
         AV40IndAceitar = "";
         H006M3_A16UndCod = new short[1] ;
         H006M3_A987UndNomComp = new string[] {""} ;
         AV36IdItem = "";
         AV53LocNom = "";
         AV81TemErro = "";
         Gx_msg = "";
         AV80TemEmprest = "";
         H006M4_A544DvoDesVolu = new string[] {""} ;
         H006M4_A26SteNroSequ = new short[1] ;
         // The n-prefixed boolean buffers come right after the value buffer they are listed with
         // (SteNroSequ, SupNroSequ, SteDscSitu). Each takes its own position in the row buffer
         // list of its statement.
         H006M4_n26SteNroSequ = new bool[] {false} ;
         H006M4_A1340SupNroSequ = new short[1] ;
         H006M4_n1340SupNroSequ = new bool[] {false} ;
         H006M4_A23DvoNroTomo = new short[1] ;
         H006M4_A22DvoNroVolu = new int[1] ;
         H006M4_A17DoeNroSequ = new short[1] ;
         H006M4_A16UndCod = new short[1] ;
         H006M4_A5DocNro = new int[1] ;
         H006M4_A547DvoNroEdic = new int[1] ;
         H006M4_A1133SteDscSitu = new string[] {""} ;
         H006M4_n1133SteDscSitu = new bool[] {false} ;
         H006M4_A1341SupNom = new string[] {""} ;
         H006M4_A1237DvoIndApre = new string[] {""} ;
         H006M5_A61EptNroSequ = new long[1] ;
         H006M5_A5DocNro = new int[1] ;
         H006M5_A16UndCod = new short[1] ;
         H006M5_A17DoeNroSequ = new short[1] ;
         H006M5_A22DvoNroVolu = new int[1] ;
         H006M5_A23DvoNroTomo = new short[1] ;
         H006M5_A63EpiNroTomb = new int[1] ;
         H006M5_A66EpiIndDevo = new string[] {""} ;
         H006M5_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         H006M5_A64EpiCodBibU = new string[] {""} ;
         AV97UsbTurma = "";
         GXt_char1 = "";
         AV77SdtItemExemplares = new SdtSdtItemDeDocumentoParaOrdenacao(context);
         lblTexttitle_Jsonclick = "";
         lblTbquadroexemplares_Jsonclick = "";
         sCtrlAV12DocNro = "";
         sCtrlAV93UndCodSele = "";
         sCtrlAV19DvoNroVolume = "";
         sCtrlAV64ParmTipOperador = "";
         GridexemplaresRow = new GXWebRow();
         subGridexemplares_Linesclass = "";
         ROClassString = "";
         GridunidadeRow = new GXWebRow();
         subGridunidade_Linesclass = "";
         GridexemplaresColumn = new GXWebColumn();
         // The row buffers must be listed in the same order as the statements in quariren095__default
         // and, within each statement, in the order of its selected columns; the provider fills
         // them by position, so reordering either side puts values into the wrong buffers.
         pr_default = new DataStoreProvider(context, new quariren095__default(),
            new Object[][] {
                new Object[] {
               H006M2_A1TidCod, H006M2_A5DocNro, H006M2_A10DocDatInse, H006M2_A945TidIndModo
               }
               , new Object[] {
               H006M3_A16UndCod, H006M3_A987UndNomComp
               }
               , new Object[] {
               H006M4_A544DvoDesVolu, H006M4_A26SteNroSequ, H006M4_n26SteNroSequ, H006M4_A1340SupNroSequ, H006M4_n1340SupNroSequ, H006M4_A23DvoNroTomo, H006M4_A22DvoNroVolu, H006M4_A17DoeNroSequ, H006M4_A16UndCod, H006M4_A5DocNro,
               H006M4_A547DvoNroEdic, H006M4_A1133SteDscSitu, H006M4_n1133SteDscSitu, H006M4_A1341SupNom, H006M4_A1237DvoIndApre
               }
               , new Object[] {
               H006M5_A61EptNroSequ, H006M5_A5DocNro, H006M5_A16UndCod, H006M5_A17DoeNroSequ, H006M5_A22DvoNroVolu, H006M5_A23DvoNroTomo, H006M5_A63EpiNroTomb, H006M5_A66EpiIndDevo, H006M5_A579EpiDatDevP, H006M5_A64EpiCodBibU
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // These columns are disabled here as well as in initialize_properties. As a result they
         // hold 0 once initialize returns, whether or not initialize_properties has run.
         edtavGrdespecificacao_Enabled = 0;
         edtavGrdcondicao_Enabled = 0;
         edtavGrdsituacao_Enabled = 0;
         edtavGrdtipsuporte_Enabled = 0;
         edtavGrdlocalizacao_Enabled = 0;
         edtavGrdcatemprestimo_Enabled = 0;
         edtavGrdnrotombo_Enabled = 0;
         edtavGrdnomleitor_Enabled = 0;
         edtavGrddevolucaoprevista_Enabled = 0;
         edtavGrddscexemplar_Enabled = 0;
         edtavGrdnroexemplar_Enabled = 0;
         edtavGrdnroitem_Enabled = 0;
         edtavGrdnrotomo_Enabled = 0;
         edtavGrdunidade_Enabled = 0;
      }

   }

}
