/*
               File: PgmTidEntCao
        Description: Tipo de documentos
       Generated on: 10/17/2024 17:52:30.87
       Program type: Main program
          Main DBMS: 
*/
using GeneXus.Classes;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.DataAccess;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class tmit010 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the starting look and state of every form control before the page is rendered. The
      /// enabled flags are 1 except for the two description fields and the TidCod field, which
      /// start read-only. Each _Jsonclick string starts empty and each prompt image starts visible
      /// with an empty link. Later handlers can change these values, so this only sets the first
      /// state.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "" ;
         Form.Textcolor = (int)(0) ;
         // 0xFFFFFF is RGB white, and the text colour 0 is black.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Tipo de documentos" ;
         cmbTidCampo1L_Jsonclick = "";
         cmbTidCampo1L.Enabled = 1;
         cmbTidCodMate_Jsonclick = "";
         cmbTidCodMate.Enabled = 1;
         cmbTidCodNive_Jsonclick = "";
         cmbTidCodNive.Enabled = 1;
         edtavDscdicionarioartigos_Jsonclick = "";
         // The two description fields start disabled (0), so the user can't type into them while
         // their neighbouring code fields stay editable.
         edtavDscdicionarioartigos_Enabled = 0;
         imgprompt_938_Visible = 1;
         imgprompt_938_Link = "";
         edtTidCodArti_Jsonclick = "";
         edtTidCodArti_Enabled = 1;
         edtavDscdicionariotipo_Jsonclick = "";
         edtavDscdicionariotipo_Enabled = 0;
         imgprompt_939_Visible = 1;
         imgprompt_939_Link = "";
         edtTidCodDici_Jsonclick = "";
         edtTidCodDici_Enabled = 1;
         imgprompt_944_Visible = 1;
         imgprompt_944_Link = "";
         edtTidIndForm_Jsonclick = "";
         edtTidIndForm_Enabled = 1;
         cmbTidIndExig_Jsonclick = "";
         cmbTidIndExig.Enabled = 1;
         edtavTidcod2campoaexibir_Jsonclick = "";
         edtavTidcod2campoaexibir_Enabled = 1;
         edtavTidcod1campoaexibir_Jsonclick = "";
         edtavTidcod1campoaexibir_Enabled = 1;
         cmbavTidtipcolunachamada_Jsonclick = "";
         cmbavTidtipcolunachamada.Enabled = 1;
         cmbavTidindexibirurl_Jsonclick = "";
         cmbavTidindexibirurl.Enabled = 1;
         cmbTidIndRecu_Jsonclick = "";
         cmbTidIndRecu.Enabled = 1;
         imgprompt_1107_Visible = 1;
         imgprompt_1107_Link = "";
         edtTidNroDocu_Jsonclick = "";
         edtTidNroDocu_Enabled = 1;
         cmbTidIndAnot_Jsonclick = "";
         cmbTidIndAnot.Enabled = 1;
         edtTidTxtEtqL_Jsonclick = "";
         edtTidTxtEtqL_Enabled = 1;
         cmbTidTipExte_Jsonclick = "";
         cmbTidTipExte.Enabled = 1;
         cmbTidInd1_Jsonclick = "";
         cmbTidInd1.Enabled = 1;
         edtTidQtdRese_Jsonclick = "";
         edtTidQtdRese_Enabled = 1;
         cmbTidInd2_Jsonclick = "";
         cmbTidInd2.Enabled = 1;
         cmbTidTipAcer_Jsonclick = "";
         cmbTidTipAcer.Enabled = 1;
         cmbTidIndNroT_Jsonclick = "";
         cmbTidIndNroT.Enabled = 1;
         cmbTidIndModo_Jsonclick = "";
         cmbTidIndModo.Enabled = 1;
         edtavTidvallocacao_Jsonclick = "";
         edtavTidvallocacao_Enabled = 1;
         edtTidValHora_Jsonclick = "";
         edtTidValHora_Enabled = 1;
         edtTidValDiaA_Jsonclick = "";
         edtTidValDiaA_Enabled = 1;
         edtTidDes_Jsonclick = "";
         edtTidDes_Enabled = 1;
         edtTidCod_Jsonclick = "";
         // The TidCod field is the only record field here that starts disabled.
         edtTidCod_Enabled = 0;
         bttButton7_Visible = 1;
         bttButton8_Visible = 1;
         bttButton3_Visible = 1;
         bttButton2_Visible = 1;
         bttButton9_Visible = 1;
         bttButton10_Visible = 1;
         bttButton1_Visible = 1;
         bttButton11_Visible = 1;
         bttButton12_Visible = 1;
         bttButton13_Visible = 1;
         bttBotaodelete_Enabled = 1;
         bttBotaodelete_Visible = 1;
         bttButton15_Enabled = 1;
         bttButton15_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Server-side callback that runs pmip096 in "MONTAR" mode for the given TidCod and sends the
      /// five resulting values back in two ways. It assigns them as client attributes and writes
      /// them as a JSON-style array. For example, if the call leaves AV23TidValLocacao at 12.5, the
      /// numeric slot is written as "12.50", and the whole reply looks like
      /// [["…","…","…","…","12.50"],101].
      /// </summary>
      protected void XC_23_4T1( string A1TidCod ,
                                string AV20TidIndExibirUrl ,
                                string AV16TidCod1CampoAExibir ,
                                string AV17TidCod2CampoAExibir ,
                                string AV21TidTipColunaChamada ,
                                decimal AV23TidValLocacao )
      {
         // All five AV arguments are passed by ref, so pmip096 may overwrite them. Everything
         // after this line uses the values as they stand after the call, not the values that came
         // in.
         new pmip096( context ).execute(  A1TidCod,  "MONTAR", ref  AV20TidIndExibirUrl, ref  AV16TidCod1CampoAExibir, ref  AV17TidCod2CampoAExibir, ref  AV21TidTipColunaChamada, ref  AV23TidValLocacao) ;
         // Pushes each value to the client variable of the same name, so the form reflects what
         // pmip096 produced.
         AssignAttri("", false, "AV20TidIndExibirUrl", AV20TidIndExibirUrl);
         AssignAttri("", false, "AV16TidCod1CampoAExibir", AV16TidCod1CampoAExibir);
         AssignAttri("", false, "AV17TidCod2CampoAExibir", AV17TidCod2CampoAExibir);
         AssignAttri("", false, "AV21TidTipColunaChamada", AV21TidTipColunaChamada);
         // The decimal is turned into text with width 10 and 2 decimals, then left-trimmed,
         // because AssignAttri takes a string here.
         AssignAttri("", false, "AV23TidValLocacao", StringUtil.LTrimStr( AV23TidValLocacao, 10, 2));
         // Headers are set before any AddString output, so they come ahead of the response body.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         // String values are right-trimmed and then passed through EncodeJSConstant, so padding
         // and special characters don't break the quoted JSON literals. The number is formatted
         // with NToC (width 10, 2 decimals, "." as the decimal point) and then left-trimmed to
         // drop the leading pad.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV20TidIndExibirUrl))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV16TidCod1CampoAExibir))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV17TidCod2CampoAExibir))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV21TidTipColunaChamada))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV23TidValLocacao, 10, 2, ".", "")))+"\"");
         AddString( "]");
         // Closes the outer array with the constant 101 as its second element. Every callback in
         // this class ends its reply this way.
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Calls gravalog with "G", the record key, 0, the user code and the "INS" action with its
      /// text. It then answers with an empty value list, [[],101]. The call is unconditional: each
      /// invocation produces one gravalog call.
      /// </summary>
      protected void XC_24_4T1( string A1TidCod ,
                                string AV26UsuCodCorr )
      {
         new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "INS",  "Incluiu tipo de documento") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Same shape as the "INS" callback, but passes "DEL" and its own text. The reply is again
      /// [[],101].
      /// </summary>
      protected void XC_25_4T1( string A1TidCod ,
                                string AV26UsuCodCorr )
      {
         new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "DEL",  "Apagou tipo de documento") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Unlike the two callbacks above, this one reads class fields instead of parameters.
      /// A1TidCod, AV26UsuCodCorr and the current/previous pair (A942TidDes and O942TidDes) must
      /// already hold the record's values when it runs. It calls gravalog only when the pair
      /// differs. For example, O="Livro" and A="Livros" gives the text "Descrição: Livro para
      /// Livros". The empty reply is written either way.
      /// </summary>
      protected void XC_26_4T1( )
      {
         // StrCmp returns nonzero when the two strings differ, and only then is gravalog called.
         if ( StringUtil.StrCmp(A942TidDes, O942TidDes) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Descrição: "+O942TidDes+" para "+A942TidDes) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Numeric version of the same pattern, compared with !=. The old value goes through Str with
      /// width 10 and 0 decimals, so any fractional part it has doesn't appear in the text. The new
      /// value goes through the picture "ZZZ,ZZZ,ZZ9.99" and keeps its two decimals, so the two
      /// sides of the message are formatted differently.
      /// </summary>
      protected void XC_27_4T1( )
      {
         if ( A953TidValDiaA != O953TidValDiaA )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Valor multa dia: "+StringUtil.Str( O953TidValDiaA, 10, 0)+" para "+context.localUtil.Format( A953TidValDiaA, "ZZZ,ZZZ,ZZ9.99")) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Same as the daily-value callback, but the new value uses the shorter picture
      /// "ZZ,ZZZ,ZZ9.99", which allows one digit group fewer.
      /// </summary>
      protected void XC_28_4T1( )
      {
         if ( A954TidValHora != O954TidValHora )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Valor multa hora: "+StringUtil.Str( O954TidValHora, 10, 0)+" para "+context.localUtil.Format( A954TidValHora, "ZZ,ZZZ,ZZ9.99")) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// String pair compared with StrCmp. It calls gravalog only on a change, and the reply is
      /// always [[],101].
      /// </summary>
      protected void XC_29_4T1( )
      {
         if ( StringUtil.StrCmp(A945TidIndModo, O945TidIndModo) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Modo publicação: "+O945TidIndModo+" para "+A945TidIndModo) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_30_4T1( )
      {
         if ( StringUtil.StrCmp(A946TidIndNroT, O946TidIndNroT) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Nro. tombo: "+O946TidIndNroT+" para "+A946TidIndNroT) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Same string-change pattern for A1100TidTipAcer against its O copy.
      /// </summary>
      protected void XC_31_4T1( )
      {
         if ( StringUtil.StrCmp(A1100TidTipAcer, O1100TidTipAcer) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo acervo: "+O1100TidTipAcer+" para "+A1100TidTipAcer) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Integer pair cast to decimal for Str. The old value is rendered with width 10 and the new
      /// with width 3, both with 0 decimals. For example, O=5 and A=7 yields "Qtd. reserva: " plus
      /// 5 left-padded to 10 characters, then " para ", then 7 left-padded to 3 characters.
      /// </summary>
      protected void XC_32_4T1( )
      {
         if ( A949TidQtdRese != O949TidQtdRese )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Qtd. reserva: "+StringUtil.Str( (decimal)(O949TidQtdRese), 10, 0)+" para "+StringUtil.Str( (decimal)(A949TidQtdRese), 3, 0)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_33_4T1( )
      {
         if ( StringUtil.StrCmp(A1101TidInd1, O1101TidInd1) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Permite renovação: "+O1101TidInd1+" para "+A1101TidInd1) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_34_4T1( )
      {
         if ( StringUtil.StrCmp(A950TidTipExte, O950TidTipExte) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo (MEC): "+O950TidTipExte+" para "+A950TidTipExte) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_35_4T1( )
      {
         if ( StringUtil.StrCmp(A951TidTxtEtqL, O951TidTxtEtqL) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Texto lombada: "+O951TidTxtEtqL+" para "+A951TidTxtEtqL) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_36_4T1( )
      {
         if ( StringUtil.StrCmp(A943TidIndAnot, O943TidIndAnot) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Nota exemplares : "+O943TidIndAnot+" para "+A943TidIndAnot) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Like the reserve-quantity callback. The old value uses width 10 and the new uses width 7,
      /// so the padding in the text differs between the two numbers.
      /// </summary>
      protected void XC_37_4T1( )
      {
         if ( A1107TidNroDocu != O1107TidNroDocu )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Doc. padrão: "+StringUtil.Str( (decimal)(O1107TidNroDocu), 10, 0)+" para "+StringUtil.Str( (decimal)(A1107TidNroDocu), 7, 0)) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_38_4T1( )
      {
         if ( StringUtil.StrCmp(A944TidIndForm, O944TidIndForm) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Modelo referência: "+O944TidIndForm+" para "+A944TidIndForm) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Fires only when A939TidCodDici differs from O939TidCodDici. The message carries both
      /// codes, old first.
      /// </summary>
      protected void XC_39_4T1( )
      {
         if ( StringUtil.StrCmp(A939TidCodDici, O939TidCodDici) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo dicionário: "+O939TidCodDici+" para "+A939TidCodDici) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_40_4T1( )
      {
         if ( StringUtil.StrCmp(A938TidCodArti, O938TidCodArti) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Dicionário Marc para artigos: "+O938TidCodArti+" para "+A938TidCodArti) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_41_4T1( )
      {
         if ( StringUtil.StrCmp(A941TidCodNive, O941TidCodNive) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Nível bibliográfico : "+O941TidCodNive+" para "+A941TidCodNive) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      protected void XC_42_4T1( )
      {
         if ( StringUtil.StrCmp(A940TidCodMate, O940TidCodMate) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Tipo material : "+O940TidCodMate+" para "+A940TidCodMate) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// Fires only when A936TidCampo1L differs from its O copy. The message carries both values,
      /// old first.
      /// </summary>
      protected void XC_43_4T1( )
      {
         if ( StringUtil.StrCmp(A936TidCampo1L, O936TidCampo1L) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Classificação principal: "+O936TidCampo1L+" para "+A936TidCampo1L) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

      /// <summary>
      /// The last of the string-change callbacks. It follows the same rules: no gravalog call when
      /// the values are equal, and the empty [[],101] reply is sent regardless.
      /// </summary>
      protected void XC_44_4T1( )
      {
         if ( StringUtil.StrCmp(A1102TidInd2, O1102TidInd2) != 0 )
         {
            new gravalog( context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "UPD",  "Permite cadastrar exemplar: "+O1102TidInd2+" para "+A1102TidInd2) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "["+"[");
         AddString( "]");
         AddString( ","+"101"+"]");
      }

   }

}
