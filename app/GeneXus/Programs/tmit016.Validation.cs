/*
 * Handles the server side of a form that edits one record: it sets the initial state of the form's
 * controls, answers client callbacks and checks single fields as they are entered. Each callback
 * (GX1ASA… and the XC_ methods) writes its result as a JSON array shaped like [["v1","v2"],101],
 * with values in a fixed order that the client reads by position. XC_26 to XC_29 write a log entry
 * only when an O field differs from its A field. Valid_Usbcod sends those O fields back to the
 * client. Valid_Tiucod and Valid_Usbnrocpf report problems by adding a message, setting AnyError
 * to 1 and moving focus to the field at fault.
 */
using GeneXus.Cryptography;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class tmit016 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets the starting look of the form. The code field and the type description are shown
		/// but disabled (Enabled 0), so they can only be filled by code. Every other input starts
		/// enabled, and the enter and cancel buttons start visible. The theme is set and the
		/// defaults are applied before these assignments, so these values win over anything the
		/// defaults set.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			edtUsbCod_Visible = 1;
			edtUsbCod_Enabled = 0;
			edtUsbCod_Jsonclick = "";
			edtUsbNom_Enabled = 1;
			edtUsbNom_Jsonclick = "";
			cmbUsbIndSexo.Enabled = 1;
			cmbUsbIndSexo_Jsonclick = "";
			edtUsbEndElet_Enabled = 1;
			edtUsbEndElet_Jsonclick = "";
			edtSetCod_Enabled = 1;
			edtSetCod_Jsonclick = "";
			imgprompt_53_Visible = 1;
			imgprompt_53_Link = "";
			edtTiuCod_Enabled = 1;
			edtTiuCod_Jsonclick = "";
			imgprompt_51_Visible = 1;
			imgprompt_51_Link = "";
			edtTiuDes_Enabled = 0;
			edtTiuDes_Jsonclick = "";
			edtUsbDatNasc_Enabled = 1;
			edtUsbDatNasc_Jsonclick = "";
			edtUsbNroCPF_Enabled = 1;
			edtUsbNroCPF_Jsonclick = "";
			edtUsbNroCelu_Enabled = 1;
			edtUsbNroCelu_Jsonclick = "";
			edtUsbNroFone_Enabled = 1;
			edtUsbNroFone_Jsonclick = "";
			edtUsbNroFonT_Enabled = 1;
			edtUsbNroFonT_Jsonclick = "";
			edtUsbNroRama_Enabled = 1;
			edtUsbNroRama_Jsonclick = "";
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_enter_Enabled = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Builds A56UsbNomSemA from the typed name through garnorex016, with 35 passed as the length
		/// argument, and returns the result to the client as a one-element JSON array.
		/// </summary>
		protected void GX1ASAUSBNOMSEMA6D19( string A888UsbNom )
		{
			// GXt_char2 is a shared scratch slot. It is loaded with the current value first, then
			// overwritten by the out argument of the call.
			GXt_char2 = A56UsbNomSemA;
			new garnorex016(context ).execute(  A888UsbNom,  35, out  GXt_char2) ;
			A56UsbNomSemA = GXt_char2;
			AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
			// The reply is one row and then the number 101; for the name "José" it would read
			// [["<plain name>"],101], with trailing blanks removed by RTrim.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A56UsbNomSemA)) + "\"")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Asks garnorex368 about the code, plain name and tax number, and returns its two results
		/// to the client. The order of the outputs in the array must match the order the client
		/// expects.
		/// </summary>
		protected void XC_13_6D19( string A52UsbCod ,
                              string A56UsbNomSemA ,
                              long A58UsbNroCPF )
		{
			// garnorex368 checks the code, the plain name and the tax number together; the client gets
			// back AV16IndOk and AV17MsgDuplicidade in that order.
			new garnorex368(context).execute(  A52UsbCod,  A56UsbNomSemA,  A58UsbNroCPF, out  AV16IndOk, out  AV17MsgDuplicidade) ;
			AssignAttri("", false, "AV16IndOk", AV16IndOk);
			AssignAttri("", false, "AV17MsgDuplicidade", AV17MsgDuplicidade);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV16IndOk)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV17MsgDuplicidade)) + "\"")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Fills in the code only when the parameter is exactly "S", using
		/// retornaproximocodigoleitor. With any other value, even "s" or "S " because StrCmp
		/// compares exactly, the current A52UsbCod is sent back unchanged.
		/// </summary>
		protected void XC_22_6D19( string AV14ParIndNumeracaoSequencialLeitor )
		{
			if ( StringUtil.StrCmp(AV14ParIndNumeracaoSequencialLeitor, "S") == 0 )
			{
				new retornaproximocodigoleitor(context ).execute( out  A52UsbCod) ;
				AssignAttri("", false, "A52UsbCod", A52UsbCod);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A52UsbCod)) + "\"")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Runs gravasenhaparaleitor for the given code. The reply has an empty row, [[],101],
		/// because the client only needs to know the call finished.
		/// </summary>
		protected void XC_23_6D19( string A52UsbCod )
		{
			new gravasenhaparaleitor(context ).execute(  A52UsbCod,  A52UsbCod) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Calls garnorex094 only when the fee is greater than zero. With a fee of 0 or less,
		/// nothing is recorded and the ten incoming values are echoed back as they came in, in the
		/// same order as the array below.
		/// </summary>
		protected void XC_24_6D19( int A53SetCod ,
                              DateTime Gx_date ,
                              string A52UsbCod ,
                              decimal AV18ValTaxaInscricao ,
                              short AV22CrcTipReceita ,
                              int AV23CrcNroSeq ,
                              DateTime AV24CrcDatDevPrevista ,
                              int AV27CrcNroTombo ,
                              short AV28LocCod ,
                              string AV29UsuCod )
		{
			if ( AV18ValTaxaInscricao > Convert.ToDecimal( 0 ) )
			{
				// The code is narrowed to short for this call and copied back into A53SetCod after
				// it returns.
				GXt_int1 = (short)(A53SetCod);
				GXt_char2 = "Valor taxa inscrição viaweb";
				// Every argument but the last is passed by ref, so garnorex094 may change any of them;
				// each one is written back to the client below and returned in the same order in
				// the response array.
				new garnorex094(context ).execute( ref  GXt_int1, ref  Gx_date, ref  A52UsbCod, ref  AV18ValTaxaInscricao, ref  GXt_char2, ref  AV22CrcTipReceita, ref  AV23CrcNroSeq, ref  AV24CrcDatDevPrevista, ref  AV18ValTaxaInscricao, ref  AV27CrcNroTombo, ref  AV28LocCod,  AV29UsuCod) ;
				A53SetCod = GXt_int1;
				// A code of 0 after the call is flagged as null in n53SetCod; any non-zero code
				// clears the flag.
				n53SetCod = ((0==A53SetCod) ? true : false);
				AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
				AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
				AssignAttri("", false, "A52UsbCod", A52UsbCod);
				AssignAttri("", false, "AV18ValTaxaInscricao", StringUtil.LTrimStr( AV18ValTaxaInscricao, 10, 2));
				AssignAttri("", false, "AV22CrcTipReceita", StringUtil.Str( (decimal)(AV22CrcTipReceita), 1, 0));
				AssignAttri("", false, "AV23CrcNroSeq", StringUtil.LTrimStr( (decimal)(AV23CrcNroSeq), 7, 0));
				AssignAttri("", false, "AV24CrcDatDevPrevista", context.localUtil.Format(AV24CrcDatDevPrevista, "99/99/99"));
				// AV18ValTaxaInscricao is passed twice to garnorex094 and is therefore assigned and
				// returned twice; the client reads the response by position, so the duplicate has
				// to stay.
				AssignAttri("", false, "AV18ValTaxaInscricao", StringUtil.LTrimStr( AV18ValTaxaInscricao, 10, 2));
				AssignAttri("", false, "AV27CrcNroTombo", StringUtil.LTrimStr( (decimal)(AV27CrcNroTombo), 9, 0));
				AssignAttri("", false, "AV28LocCod", StringUtil.LTrimStr( (decimal)(AV28LocCod), 3, 0));
				n53SetCod = ((0==A53SetCod) ? true : false);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			// Builds ten quoted values in a fixed order. Numbers use NToC with "." as the decimal
			// point and are then left-trimmed, so a fee of 12.5 becomes "12.50" and a code of 42
			// becomes "42". Dates use the two-digit-year mask 99/99/99.
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SetCod), 6, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( context.localUtil.Format(Gx_date, "99/99/99")) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A52UsbCod)) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV18ValTaxaInscricao, 10, 2, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CrcTipReceita), 1, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23CrcNroSeq), 7, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( context.localUtil.Format(AV24CrcDatDevPrevista, "99/99/99")) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( AV18ValTaxaInscricao, 10, 2, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CrcNroTombo), 9, 0, ".", ""))) + "\",\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28LocCod), 3, 0, ".", ""))) + "\"")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Writes an "INS" log entry for the code under the "VIAWEB" source. The reply has an empty
		/// row.
		/// </summary>
		protected void XC_25_6D19( string A52UsbCod )
		{
			new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "INS",  "Inseriu leitor (autocadastro)") ;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Logs a change of the type code, for example "Tipo de leitor: A para B". If the old and
		/// new values are equal, nothing is written, but the empty reply is still sent.
		/// </summary>
		protected void XC_26_6D19( )
		{
			if ( StringUtil.StrCmp(O51TiuCod, A51TiuCod) != 0 )
			{
				new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "Tipo de leitor: "+O51TiuCod+" para "+A51TiuCod) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Logs a change of the name. The values are placed in the message untrimmed, so trailing
		/// blanks in either value are kept in the log text.
		/// </summary>
		protected void XC_27_6D19( )
		{
			if ( StringUtil.StrCmp(O888UsbNom, A888UsbNom) != 0 )
			{
				new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "Nome: "+O888UsbNom+" para "+A888UsbNom) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Logs a change of the e-mail field. Both sides are trimmed only for the message; the
		/// comparison itself uses the raw values.
		/// </summary>
		protected void XC_28_6D19( )
		{
			if ( StringUtil.StrCmp(O1003UsbEndElet, A1003UsbEndElet) != 0 )
			{
				new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "E-mail: "+StringUtil.Trim( O1003UsbEndElet)+" para "+StringUtil.Trim( A1003UsbEndElet)) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Logs a change of the numeric unit code, formatting each side with Str width 10. Because
		/// Str pads to that width, the numbers in the message can carry leading blanks.
		/// </summary>
		protected void XC_29_6D19( )
		{
			if ( O53SetCod != A53SetCod )
			{
				new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "Unidade depositária: "+StringUtil.Str( (decimal)(O53SetCod), 10, 0)+" para "+StringUtil.Str( (decimal)(A53SetCod), 10, 0)) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "]")  ;
			AddString( ","+"101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Fills the sex combo with three fixed items, M, F and X. Because three items are added
		/// just before the check, ItemCount is above zero here, and an empty or all-blank value
		/// always becomes "X".
		/// </summary>
		protected void init_web_controls( )
		{
			cmbUsbIndSexo.Name = "USBINDSEXO";
			cmbUsbIndSexo.WebTags = "";
			cmbUsbIndSexo.addItem("M", "Masculino", 0);
			cmbUsbIndSexo.addItem("F", "Feminino", 0);
			cmbUsbIndSexo.addItem("X", "Não informado", 0);
			if ( cmbUsbIndSexo.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1005UsbIndSexo)) )
				{
					A1005UsbIndSexo = "X";
					AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
				}
			}
		}

		/// <summary>
		/// Prepares the screen after a key has been loaded. It clears IsConfirmed, loads the
		/// record, puts focus on the name field, and then runs the not-modal setup before the modal
		/// one.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtUsbNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" and "DSP". At most
		/// one of them is true, and none is true for any other value, including a different case.
		/// </summary>
		protected bool IsIns( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
		}

		protected bool IsDlt( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
		}

		protected bool IsUpd( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
		}

		protected bool IsDsp( )
		{
			return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
		}

		/// <summary>
		/// Answers a change of the code field. It loads and redraws the record and then sends every
		/// field value back to the client.
		/// </summary>
		public void Valid_Usbcod( )
		{
			n53SetCod = false;
			A1005UsbIndSexo = cmbUsbIndSexo.CurrentValue;
			cmbUsbIndSexo.CurrentValue = A1005UsbIndSexo;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			if ( cmbUsbIndSexo.ItemCount > 0 )
			{
				// Once the record is loaded, the sex value is forced to one of the combo's listed
				// values before it is sent, and the combo's item list is sent with it.
				A1005UsbIndSexo = cmbUsbIndSexo.getValidValue(A1005UsbIndSexo);
				cmbUsbIndSexo.CurrentValue = A1005UsbIndSexo;
			}
			AssignAttri("", false, "A56UsbNomSemA", StringUtil.RTrim( A56UsbNomSemA));
			AssignAttri("", false, "A888UsbNom", StringUtil.RTrim( A888UsbNom));
			AssignAttri("", false, "A1005UsbIndSexo", StringUtil.RTrim( A1005UsbIndSexo));
			cmbUsbIndSexo.CurrentValue = StringUtil.RTrim( A1005UsbIndSexo);
			AssignProp("", false, cmbUsbIndSexo_Internalname, "Values", cmbUsbIndSexo.ToJavascriptSource(), true);
			AssignAttri("", false, "A1003UsbEndElet", StringUtil.RTrim( A1003UsbEndElet));
			AssignAttri("", false, "A53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A53SetCod), 6, 0, ".", "")));
			AssignAttri("", false, "A51TiuCod", StringUtil.RTrim( A51TiuCod));
			AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
			AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(A58UsbNroCPF), 15, 0, ".", "")));
			AssignAttri("", false, "A1010UsbNroCelu", StringUtil.RTrim( A1010UsbNroCelu));
			AssignAttri("", false, "A1013UsbNroFone", StringUtil.RTrim( A1013UsbNroFone));
			AssignAttri("", false, "A1014UsbNroFonT", StringUtil.RTrim( A1014UsbNroFonT));
			AssignAttri("", false, "A1017UsbNroRama", StringUtil.RTrim( A1017UsbNroRama));
			AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
			AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
			AssignAttri("", false, "A1004UsbIndAtiv", StringUtil.RTrim( A1004UsbIndAtiv));
			AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
			AssignAttri("", false, "A956TiuDes", StringUtil.RTrim( A956TiuDes));
			AssignAttri("", false, "A957TiuDesCamp", StringUtil.RTrim( A957TiuDesCamp));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z values are written as hidden form fields rather than as attributes, so they
			// travel with the form and are not shown as inputs.
			GxWebStd.gx_hidden_field( context, "Z52UsbCod", StringUtil.RTrim( Z52UsbCod));
			GxWebStd.gx_hidden_field( context, "Z56UsbNomSemA", StringUtil.RTrim( Z56UsbNomSemA));
			GxWebStd.gx_hidden_field( context, "Z888UsbNom", StringUtil.RTrim( Z888UsbNom));
			GxWebStd.gx_hidden_field( context, "Z1005UsbIndSexo", StringUtil.RTrim( Z1005UsbIndSexo));
			GxWebStd.gx_hidden_field( context, "Z1003UsbEndElet", StringUtil.RTrim( Z1003UsbEndElet));
			GxWebStd.gx_hidden_field( context, "Z53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53SetCod), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
			GxWebStd.gx_hidden_field( context, "Z992UsbDatNasc", context.localUtil.Format(Z992UsbDatNasc, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z58UsbNroCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z58UsbNroCPF), 15, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1010UsbNroCelu", StringUtil.RTrim( Z1010UsbNroCelu));
			GxWebStd.gx_hidden_field( context, "Z1013UsbNroFone", StringUtil.RTrim( Z1013UsbNroFone));
			GxWebStd.gx_hidden_field( context, "Z1014UsbNroFonT", StringUtil.RTrim( Z1014UsbNroFonT));
			GxWebStd.gx_hidden_field( context, "Z1017UsbNroRama", StringUtil.RTrim( Z1017UsbNroRama));
			GxWebStd.gx_hidden_field( context, "Z991UsbDatCada", context.localUtil.Format(Z991UsbDatCada, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z990UsbDatAtua", context.localUtil.Format(Z990UsbDatAtua, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z1004UsbIndAtiv", StringUtil.RTrim( Z1004UsbIndAtiv));
			GxWebStd.gx_hidden_field( context, "Z996UsbDatVali", context.localUtil.Format(Z996UsbDatVali, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, "Z956TiuDes", StringUtil.RTrim( Z956TiuDes));
			GxWebStd.gx_hidden_field( context, "Z957TiuDesCamp", StringUtil.RTrim( Z957TiuDesCamp));
			// These O values are the ones XC_26 to XC_29 compare against the A fields to decide
			// whether to log a change.
			AssignAttri("", false, "O51TiuCod", StringUtil.RTrim( O51TiuCod));
			AssignAttri("", false, "O888UsbNom", StringUtil.RTrim( O888UsbNom));
			AssignAttri("", false, "O1003UsbEndElet", StringUtil.RTrim( O1003UsbEndElet));
			AssignAttri("", false, "O53SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O53SetCod), 6, 0, ",", "")));
			AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Checks the type code in two steps, and both can fail in the same call. First, query 11
		/// looks up the code; a status of 101 means no row was found, so the foreign-key message is
		/// added. Then the category field, A957TiuDesCamp, must make
		/// retornaindicadordisponivelparaautocadastro return exactly "S"; any other result adds the
		/// "não liberado" message.
		/// </summary>
		public void Valid_Tiucod( )
		{
			pr_default.execute(11, new Object[] {A51TiuCod});
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
				AnyError = 1;
				GX_FocusControl = edtTiuCod_Internalname;
			}
			A956TiuDes = T006D13_A956TiuDes[0];
			A957TiuDesCamp = T006D13_A957TiuDesCamp[0];
			// The cursor is closed before the second check runs, so that check works only on the
			// values already copied into A956TiuDes and A957TiuDesCamp.
			pr_default.close(11);
			if ( StringUtil.StrCmp(new retornaindicadordisponivelparaautocadastro(context).executeUdp(  A957TiuDesCamp), "S") != 0 )
			{
				GX_msglist.addItem("Tipo de leitor não liberado", 1, "TIUCOD");
				AnyError = 1;
				GX_FocusControl = edtTiuCod_Internalname;
			}
			dynload_actions( ) ;
			AssignAttri("", false, "A956TiuDes", StringUtil.RTrim( A956TiuDes));
			AssignAttri("", false, "A957TiuDesCamp", StringUtil.RTrim( A957TiuDesCamp));
		}

		/// <summary>
		/// Only an exact "N" from identificavalidacpfoucnpj counts as a wrong number. Any other
		/// result, including an empty one, lets the value through without a message.
		/// </summary>
		public void Valid_Usbnrocpf( )
		{
			if ( StringUtil.StrCmp(new identificavalidacpfoucnpj(context).executeUdp(  A58UsbNroCPF), "N") == 0 )
			{
				GX_msglist.addItem("CPF / CNPJ incorreto", 1, "USBNROCPF");
				AnyError = 1;
				GX_FocusControl = edtUsbNroCPF_Internalname;
			}
			dynload_actions( ) ;
		}

		/// <summary>
		/// Returning false means this handler runs without single-page-application support.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}
}
