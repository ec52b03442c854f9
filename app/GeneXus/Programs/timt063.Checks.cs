/*
 * Part of the timt063 page class: it sets the starting state of the page's controls and answers
 * the page's per-field Ajax checks for collection copies. Each XC_ method takes field values from
 * the request and may call a rule procedure when a condition on those values holds. It then copies
 * changed values into client state with AssignAttri and writes the results as a JSON array of
 * strings, followed by a fixed trailer. Several checks test A946TidIndNroT, which
 * AfterKeyLoadScreen loads from the document type, or compare the register number with
 * O27DvoNroTomb, a value the class keeps. gxnrGrid2_newrow builds new grid rows in insert mode,
 * and the IsIns, IsDlt, IsUpd and IsDsp helpers read the Gx_mode value it sets.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Mock;
using GeneXus.Reorg;
using System.Data.SqlClient;

namespace GeneXus.Programs
{
	public partial class timt063 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Applies the theme and the base defaults first, then sets each control property to its
      /// starting value, so anything set here replaces what init_default_properties set for the
      /// same property. An Enabled value of 0 makes a field read-only, as with the lookup
      /// descriptions edtLocNom, edtTpaDsc and edtForNomComp; a value of 1 leaves the field
      /// editable.
      /// </summary>
      public override void initialize_properties( ) {
         context.SetDefaultTheme("GeneXusX");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white as an RGB value.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Exemplares da coleção (DESATIVADO)";
         edtDvoDesVolu_Jsonclick = "";
         edtDvoDesMoti_Jsonclick = "";
         edtLocNom_Jsonclick = "";
         imgprompt_25_Visible = 1;
         imgprompt_25_Link = "";
         imgprompt_19_Visible = 1;
         edtLocCod_Jsonclick = "";
         edtDvoDatbaix_Jsonclick = "";
         dynCaeCod_Jsonclick = "";
         edtDvoDatEfet_Jsonclick = "";
         edtDvoDatCada_Jsonclick = "";
         edtDvoNroTomb_Jsonclick = "";
         edtDitValExte_Jsonclick = "";
         edtDitNroTomo_Jsonclick = "";
         edtDitNroVolu_Jsonclick = "";
         edtDvoNroTomo_Jsonclick = "";
         edtDvoNroVolu_Jsonclick = "";
         subGrid2_Class = "Grid";
         edtavDvonrovolumeapagar_Jsonclick = "";
         edtavDvonrovolumeapagar_Enabled = 1;
         bttBt_apaga_volume_Visible = 1;
         bttButton6_Visible = 1;
         lblTxttomboslivres_Linktarget = "";
         lblTxttomboslivres_Link = "";
         lblTxtmaiortombo_Linktarget = "";
         lblTxtmaiortombo_Link = "";
         subGrid2_Allowcollapsing = 0;
         subGrid2_Allowselection = 0;
         edtDvoDesVolu_Enabled = 1;
         edtDvoDesMoti_Enabled = 1;
         edtLocNom_Enabled = 0;
         edtLocCod_Enabled = 1;
         edtDvoDatbaix_Enabled = 1;
         dynCaeCod.Enabled = 1;
         edtDvoDatEfet_Enabled = 1;
         edtDvoDatCada_Enabled = 0;
         edtDvoNroTomb_Enabled = 1;
         edtDitValExte_Enabled = 0;
         edtDitNroTomo_Enabled = 0;
         edtDitNroVolu_Enabled = 0;
         edtavImgedtitem_Visible = -1;
         edtavImgedtitem_Tooltiptext = "";
         edtavImgedtitem_Linktarget = "";
         edtavImgedtitem_Link = "";
         edtavImgedtitem_Enabled = 1;
         edtDvoNroTomo_Enabled = 0;
         edtDvoNroVolu_Enabled = 1;
         subGrid2_Sortable = 0;
         subGrid2_Backcolorstyle = 3;
         subGrid2_Header = "";
         edtDoeDesObse_Jsonclick = "";
         edtDoeDesObse_Enabled = 1;
         edtDoeDatLimi_Jsonclick = "";
         edtDoeDatLimi_Enabled = 1;
         edtDoeDesMoed_Jsonclick = "";
         edtDoeDesMoed_Enabled = 1;
         edtDoeValor_Jsonclick = "";
         edtDoeValor_Enabled = 1;
         edtForNomComp_Jsonclick = "";
         edtForNomComp_Enabled = 0;
         imgprompt_18_Visible = 1;
         imgprompt_18_Link = "";
         edtForCod_Jsonclick = "";
         edtForCod_Enabled = 1;
         imgprompt_522_Visible = 1;
         imgprompt_522_Link = "";
         edtDoeCodProp_Jsonclick = "";
         edtDoeCodProp_Enabled = 1;
         edtTpaDsc_Jsonclick = "";
         edtTpaDsc_Enabled = 0;
         imgprompt_19_Visible = 1;
         imgprompt_19_Link = "";
         edtTpaCod_Jsonclick = "";
         edtTpaCod_Enabled = 1;
         edtDoeDatVali_Jsonclick = "";
         edtDoeDatVali_Enabled = 0;
         edtDoeDatVali_Visible = 1;
         edtDoeDatBaix_Jsonclick = "";
         edtDoeDatBaix_Enabled = 0;
         edtDoeDatBaix_Visible = 1;
         edtavDscchamada_Jsonclick = "";
         edtavDscchamada_Enabled = 0;
         edtDoeNroSequ_Jsonclick = "";
         edtDoeNroSequ_Enabled = 0;
         edtUndCod_Jsonclick = "";
         edtUndCod_Enabled = 0;
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 0;
         chkavIndassumetombolivre.Enabled = 1;
         lblLista_Linktarget = "";
         lblLista_Link = "";
         lblQtdexemplar_Caption = "Quantidade total de exemplares: 0";
         bttButton13_Visible = 1;
         edtavDoenrosequencia_Jsonclick = "";
         edtavDoenrosequencia_Enabled = 1;
         edtavUndcod_Jsonclick = "";
         edtavUndcod_Enabled = 1;
         bttVoltar_Visible = 1;
         bttButton5_Visible = 1;
         bttBt_apaga_exemplar_Visible = 1;
         imgVinculo_Visible = 1;
         bttButton12_Visible = 1;
         bttButton3_Visible = 1;
         bttButton8_Visible = 1;
         bttButton9_Visible = 1;
         bttButton10_Visible = 1;
         bttButton1_Enabled = 1;
         bttButton1_Visible = 1;
         bttButton7_Visible = 1;
         bttButton4_Visible = 1;
         bttButton2_Visible = 1;
      }

      /// <summary>
      /// Empty, but gxnrGrid2_newrow calls it once per row, so any per-row loading added here would
      /// run for every new grid row.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Passes the operator code and unit to pmip088, which returns an access flag and a message.
      /// Both values go into client state and into a response shaped like [["flag","message"],101].
      /// </summary>
      protected void XC_13_3A6( string AV62UsuCodCorr ,
                                short A16UndCod ,
                                decimal A403DoeValor )
      {
         new pmip088(context ).execute(  AV62UsuCodCorr,  A16UndCod, out  AV25IndAcessoPermitido, out  AV42MsgErroPermissao) ;
         AssignAttri("", false, "AV25IndAcessoPermitido", AV25IndAcessoPermitido);
         AssignAttri("", false, "AV42MsgErroPermissao", AV42MsgErroPermissao);
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // Each value is trailing-trimmed and escaped with EncodeJSConstant before quoting, so a
         // flag of "S  " goes out as "S".
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV25IndAcessoPermitido))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV42MsgErroPermissao))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The response carries three values in order: register number, unit and loan flag. The
      /// numbers are formatted with no decimals and left-trimmed, so 1234 goes out as "1234".
      /// </summary>
      protected void XC_31_3A7( int A27DvoNroTomb ,
                                short A16UndCod ,
                                string AV27IndEmprest ,
                                DateTime A542DvoDatbaix )
      {
         // Only a copy with a removal date filled in (not DateTime.MinValue) is passed to garnorex044.
         // Otherwise the register number, unit and loan flag are echoed back unchanged.
         if ( ! (DateTime.MinValue==A542DvoDatbaix) )
         {
            new garnorex044(context ).execute( ref  A27DvoNroTomb, ref  A16UndCod, ref  AV27IndEmprest) ;
            // Only the unit and the loan flag go into client state; a register number changed by
            // garnorex044 through ref reaches the client only in the response array.
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "AV27IndEmprest", AV27IndEmprest);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV27IndEmprest))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Fills in a register number only when none is set (zero) and A946TidIndNroT is "S". In that
      /// case garnorex106 receives the unit and the AssumeTomboLivre flag and writes the number as
      /// an out value. For example, register 0 with flag "S" makes the call, while register 250 or
      /// flag "N" returns the input unchanged as "250" or "0". No AssignAttri follows, so the
      /// number reaches the client only in the response.
      /// </summary>
      protected void XC_33_3A7( short A16UndCod ,
                                string AV26IndAssumeTomboLivre ,
                                int A27DvoNroTomb ,
                                string A946TidIndNroT )
      {
         if ( (0==A27DvoNroTomb) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) )
         {
            new garnorex106(context ).execute(  A16UndCod, out  A27DvoNroTomb,  AV26IndAssumeTomboLivre) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// When A946TidIndNroT is "S", passes the register number, error flag and message by ref to
      /// garnorex013; otherwise all three are echoed back. The error flag and message go into
      /// client state, but the register number goes only into the response.
      /// </summary>
      protected void XC_34_3A7( int A27DvoNroTomb ,
                                string AV28IndErro ,
                                string Gx_msg ,
                                string A946TidIndNroT )
      {
         if ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 )
         {
            new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV28IndErro, ref  Gx_msg) ;
            AssignAttri("", false, "AV28IndErro", AV28IndErro);
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28IndErro))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Works like XC_34_3A7, but also requires the register number to differ from O27DvoNroTomb,
      /// the previous value kept in the class, so an unchanged number skips garnorex013. For
      /// example, old 500 and new 500 just echoes the inputs, while new 501 with flag "S" makes the
      /// call.
      /// </summary>
      protected void XC_36_3A7( int A27DvoNroTomb ,
                                string AV28IndErro ,
                                string Gx_msg ,
                                string A946TidIndNroT )
      {
         if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A27DvoNroTomb != O27DvoNroTomb ) )
         {
            new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV28IndErro, ref  Gx_msg) ;
            AssignAttri("", false, "AV28IndErro", AV28IndErro);
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28IndErro))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// For a nonzero register number, lets garnorex073 revise the document, unit, sequence,
      /// volume, tome and register together with a changed flag and a message. The response always
      /// carries eight values in a fixed order: document, unit, sequence, volume, tome and register
      /// (formatted to lengths 6, 3, 4, 6, 2 and 9), then the changed flag and the message.
      /// </summary>
      protected void XC_38_3A7( int A5DocNro ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int A22DvoNroVolu ,
                                short A23DvoNroTomo ,
                                int A27DvoNroTomb ,
                                string AV33IndMudou ,
                                string AV41Mensagem )
      {
         // A zero register number means none has been assigned yet, so garnorex073 is not called. The
         // volume and tome pass through as received.
         if ( A27DvoNroTomb != 0 )
         {
            // garnorex073 takes the volume as a short, so the int value is narrowed through GXt_int2
            // and copied back afterwards. The cast is unchecked: a volume above 32767 would wrap,
            // for example 40000 becomes -25536.
            GXt_int2 = (short)(A22DvoNroVolu);
            new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int2, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV33IndMudou, ref  AV41Mensagem) ;
            // The narrowed volume is widened back to int. Document, unit, sequence and the two
            // text values go into client state, while volume, tome and register appear only in the
            // response.
            A22DvoNroVolu = GXt_int2;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            AssignAttri("", false, "AV33IndMudou", AV33IndMudou);
            AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV33IndMudou))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV41Mensagem))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Makes the same call and sends the same response as XC_38_3A7, but the condition is a
      /// change against O27DvoNroTomb rather than a nonzero number. Clearing a register from 120 to
      /// 0 therefore still calls garnorex073, while keeping 120 does not.
      /// </summary>
      protected void XC_40_3A7( int A5DocNro ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int A22DvoNroVolu ,
                                short A23DvoNroTomo ,
                                int A27DvoNroTomb ,
                                string AV33IndMudou ,
                                string AV41Mensagem )
      {
         if ( A27DvoNroTomb != O27DvoNroTomb )
         {
            // The same unchecked narrowing to short as in XC_38_3A7 applies here, with the same
            // wrap for volumes above 32767.
            GXt_int2 = (short)(A22DvoNroVolu);
            new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int2, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV33IndMudou, ref  AV41Mensagem) ;
            A22DvoNroVolu = GXt_int2;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            AssignAttri("", false, "AV33IndMudou", AV33IndMudou);
            AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV33IndMudou))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV41Mensagem))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// When AV36IndVincLocal is "S", has verificarelacionamentooperadorlocal check operator
      /// AV62UsuCodCorr against the new location A25LocCod and the previous location AV39LocCodAnt.
      /// Otherwise no call is made, and the response carries whatever AV29IndErroLocal and
      /// AV41Mensagem already hold, since both are fields of the page rather than parameters.
      /// </summary>
      protected void XC_42_3A7( string AV62UsuCodCorr ,
                                short A25LocCod ,
                                short AV39LocCodAnt ,
                                string AV36IndVincLocal )
      {
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
         {
            new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  AV39LocCodAnt, out  AV29IndErroLocal, out  AV41Mensagem) ;
            AssignAttri("", false, "AV29IndErroLocal", AV29IndErroLocal);
            AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV29IndErroLocal))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV41Mensagem))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Runs the same check as XC_42_3A7, but passes A25LocCod as both the new and the previous
      /// location. When the flag is not "S", the response again carries the current field values of
      /// AV29IndErroLocal and AV41Mensagem.
      /// </summary>
      protected void XC_44_3A7( string AV62UsuCodCorr ,
                                short A25LocCod ,
                                string AV36IndVincLocal ,
                                int A27DvoNroTomb ,
                                int A22DvoNroVolu )
      {
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
         {
            new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  A25LocCod, out  AV29IndErroLocal, out  AV41Mensagem) ;
            AssignAttri("", false, "AV29IndErroLocal", AV29IndErroLocal);
            AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV29IndErroLocal))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV41Mensagem))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Passes the history entity type and code, operator, mode, station, unit, sequence and
      /// volume to garnorex301, and returns these eight values in that order.
      /// </summary>
      protected void XC_46_3A7( string AV21HstTipEntidade ,
                                string AV19HstCodEntidade ,
                                string AV62UsuCodCorr ,
                                string Gx_mode ,
                                string AV20HstCodEstacao ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int A22DvoNroVolu ,
                                int A27DvoNroTomb )
      {
         // All arguments are passed by ref. Every one of them, including Gx_mode and the operator
         // code, is written back to the client from whatever garnorex301 left in it.
         new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV62UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
         AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
         AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
         AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         // Volume goes only into the response; the other seven values were also put into client
         // state above.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV21HstTipEntidade))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV19HstCodEntidade))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV62UsuCodCorr))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_mode))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV20HstCodEstacao))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Builds the Grid2 rows from the current index nGXsfl_138_idx up to nRC_GXsfl_138 inclusive,
      /// then returns the grid container as JSON. If the index already exceeds the count, no rows
      /// are sent, but the container is still returned.
      /// </summary>
      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Mode is set to INS before the loop, so the standalone routines and IsIns see insert
         // mode for every row.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Called before the first row and again after each increment, so it stays in step with
         // the current row index.
         SubsflControlProps_1387( ) ;
         while ( nGXsfl_138_idx <= nRC_GXsfl_138 )
         {
            // For each row, the standalone routines run first, then init_web_controls, which names
            // the row's dropdown from sGXsfl_138_idx, and finally SendRow3A7 writes the row.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal3A7( ) ;
            standaloneModal3A7( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow3A7( ) ;
            nGXsfl_138_idx = (short)(nGXsfl_138_idx+1);
            // The suffix is the index zero-padded to four characters: index 7 gives "0007" and
            // index 12 gives "0012".
            sGXsfl_138_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_138_idx), 4, 0), 4, "0");
            SubsflControlProps_1387( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
      }

      /// <summary>
      /// Sets up the AssumeTomboLivre checkbox and the per-row CaeCod dropdown. It normalises the
      /// checkbox value and fills the dropdown from cursor 45.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavIndassumetombolivre.Name = "vINDASSUMETOMBOLIVRE";
         chkavIndassumetombolivre.WebTags = "";
         chkavIndassumetombolivre.Caption = "Assumir primeiro tombo livre";
         AssignProp("", false, chkavIndassumetombolivre_Internalname, "TitleCaption", chkavIndassumetombolivre.Caption, true);
         chkavIndassumetombolivre.CheckedValue = "N";
         // Any value other than "S" after trailing blanks are trimmed becomes "N": "S  " stays
         // "S", while "" or "X" becomes "N".
         AV26IndAssumeTomboLivre = StringUtil.StrCmp(StringUtil.RTrim( AV26IndAssumeTomboLivre), "S")==0 ? "S" : "N";
         AssignAttri("", false, "AV26IndAssumeTomboLivre", AV26IndAssumeTomboLivre);
         // The dropdown name carries the current row suffix, for example "CAECOD_0003" for row 3,
         // so each grid row gets its own name.
         GXCCtl = "CAECOD_" + sGXsfl_138_idx;
         dynCaeCod.Name = GXCCtl;
         dynCaeCod.WebTags = "";
         // The item list is cleared and reloaded on every call, so items never pile up across
         // rows.
         dynCaeCod.removeAllItems();
         /* Using cursor T003A47 */
         pr_default.execute(45);
         // Reads rows until getStatus returns 101. Each item's value is the code formatted to 3
         // digits and trimmed, and its text is the name.
         while ( (pr_default.getStatus(45) != 101) )
         {
            dynCaeCod.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T003A47_A24CaeCod[0]), 3, 0)), T003A47_A190CaeNom[0], 0);
            pr_default.readNext(45);
         }
         pr_default.close(45);
         // A zero code is replaced by E24CaeCod only when the list has items; with an empty list
         // the code stays 0.
         if ( ( dynCaeCod.ItemCount > 0 ) && ( ( A24CaeCod == 0 ) ) )
         {
            A24CaeCod = E24CaeCod;
         }
      }

      /// <summary>
      /// Clears the confirmation flag and reloads the record by key. It then resolves three parent
      /// records in a fixed order, because the document query supplies A1TidCod, which the
      /// document-type query needs. Each missing parent adds a message and sets AnyError to 1.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         /* Using cursor T003A48 */
         pr_default.execute(46, new Object[] {A5DocNro});
         if ( (pr_default.getStatus(46) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A13DocCodAssu = T003A48_A13DocCodAssu[0];
         A516DocQtdVolu = T003A48_A516DocQtdVolu[0];
         A1TidCod = T003A48_A1TidCod[0];
         pr_default.close(46);
         /* Using cursor T003A49 */
         pr_default.execute(47, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(47) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A942TidDes = T003A49_A942TidDes[0];
         // A946TidIndNroT, read here, is the flag that XC_33_3A7, XC_34_3A7 and XC_36_3A7 compare
         // with "S".
         A946TidIndNroT = T003A49_A946TidIndNroT[0];
         pr_default.close(47);
         /* Using cursor T003A50 */
         pr_default.execute(48, new Object[] {A16UndCod});
         if ( (pr_default.getStatus(48) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A987UndNomComp = T003A50_A987UndNomComp[0];
         A988UndNomSigl = T003A50_A988UndNomSigl[0];
         pr_default.close(48);
         // Focus moves to the TpaCod field before the standalone routines run.
         GX_FocusControl = edtTpaCod_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with "INS", "DLT", "UPD" or "DSP". Any other value,
      /// including an empty one, makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

   }

}
