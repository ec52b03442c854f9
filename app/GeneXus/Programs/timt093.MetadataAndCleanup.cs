/*
 * Declares, for each validation event of the screen, which values its server handler receives and
 * which it sends back, and releases this page's data resources when the request ends.
 * InitializeDynEvents gives each event key a handler name with an input list and an output list.
 * Each entry pairs a variable with a form field or a control property, plus an edit picture.
 * cleanup flushes buffered output first, then closes the cursors held on pr_default. It closes the
 * context's connections only when this object runs as the main program.
 */
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
using GxClasses.Web;
namespace GeneXus.Programs
{
	public partial class timt093 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event is registered by two calls under the same key. The first string opens the
		/// object with the handler name and its iparms, and the second adds the oparms and the
		/// closing brace. Both halves must therefore stay together and in this order. Events whose
		/// lists are empty send no values to their handler and get none back.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[]");
			setEventMetadata("VALID_DOCNRO",",oparms:[]}");
			setEventMetadata("VALID_UNDCOD","{handler:'Valid_Undcod',iparms:[]");
			setEventMetadata("VALID_UNDCOD",",oparms:[]}");
			// The sequence-number check takes the widest input set: the record's stored fields,
			// the key fields, screen variables, two Visible properties, Gx_BScreen and Gx_mode. It
			// can therefore judge the entry against the current mode and what is shown on screen.
			setEventMetadata("VALID_DOENROSEQU","{handler:'Valid_Doenrosequ',iparms:[{av:'A519DoeCampo1L',fld:'DOECAMPO1L',pic:''},{av:'A530DoeIndNovo',fld:'DOEINDNOVO',pic:'@!'},{av:'A532DoeQtdReno',fld:'DOEQTDRENO',pic:'Z9'},{av:'A521DoeCodCent',fld:'DOECODCENT',pic:'@!'},{av:'A403DoeValor',fld:'DOEVALOR',pic:'ZZZ,ZZZ,ZZ9.99'},{av:'A528DoeDesMoti',fld:'DOEDESMOTI',pic:''},{av:'A20DoeDatAqui',fld:'DOEDATAQUI',pic:''},{av:'A526DoeDatVali',fld:'DOEDATVALI',pic:''},{av:'A523DoeDatBaix',fld:'DOEDATBAIX',pic:''},{av:'A31DvoQtdAnos',fld:'DVOQTDANOS',pic:'ZZ9'},{av:'A28DvoDatEfet',fld:'DVODATEFET',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'edtavScrcodemprestimo_Visible',ctrl:'vSCRCODEMPRESTIMO',prop:'Visible'},{av:'AV81ScrCodEmprestimo',fld:'vSCRCODEMPRESTIMO',pic:''},{av:'edtDvoNroTomo_Visible',ctrl:'DVONROTOMO',prop:'Visible'},{av:'AV67IdItem',fld:'vIDITEM',pic:''},{av:'AV80ScrDatSituacao',fld:'vSCRDATSITUACAO',pic:''},{av:'AV19HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'AV69MsgErroBaixaExemplares',fld:'vMSGERROBAIXAEXEMPLARES',pic:''},{av:'AV68IndPodeBaixar',fld:'vINDPODEBAIXAR',pic:''},{av:'AV35IndVincLocal',fld:'vINDVINCLOCAL',pic:''},{av:'AV60UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A23DvoNroTomo',fld:'DVONROTOMO',pic:'Z9'},{av:'A22DvoNroVolu',fld:'DVONROVOLU',pic:'ZZZZZ9'},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A17DoeNroSequ',fld:'DOENROSEQU',pic:'ZZZ9'},{av:'A19TpaCod',fld:'TPACOD',pic:'@!'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'}]");
			// The outputs reload the record's descriptive fields for display. The Z-prefixed
			// entries carry no fld, so they are sent back without being bound to a form field. The
			// last two entries return the Enabled state of the CABECALHOAPLICACAO_REFRESH and
			// BUTTON2 controls.
			setEventMetadata("VALID_DOENROSEQU",",oparms:[{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'A1100TidTipAcer',fld:'TIDTIPACER',pic:''},{av:'A987UndNomComp',fld:'UNDNOMCOMP',pic:''},{av:'A988UndNomSigl',fld:'UNDNOMSIGL',pic:''},{av:'A20DoeDatAqui',fld:'DOEDATAQUI',pic:''},{av:'A969TpaDes',fld:'TPADES',pic:''},{av:'A1063TpaDsc',fld:'TPADSC',pic:''},{av:'A523DoeDatBaix',fld:'DOEDATBAIX',pic:''},{av:'A528DoeDesMoti',fld:'DOEDESMOTI',pic:''},{av:'A403DoeValor',fld:'DOEVALOR',pic:'ZZZ,ZZZ,ZZ9.99'},{av:'A527DoeDesMoed',fld:'DOEDESMOED',pic:''},{av:'A529DoeDesObse',fld:'DOEDESOBSE',pic:''},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A524DoeDatLimi',fld:'DOEDATLIMI',pic:''},{av:'A526DoeDatVali',fld:'DOEDATVALI',pic:''},{av:'A522DoeCodProp',fld:'DOECODPROP',pic:'@!'},{av:'A521DoeCodCent',fld:'DOECODCENT',pic:'@!'},{av:'A532DoeQtdReno',fld:'DOEQTDRENO',pic:'Z9'},{av:'A530DoeIndNovo',fld:'DOEINDNOVO',pic:'@!'},{av:'A519DoeCampo1L',fld:'DOECAMPO1L',pic:''},{av:'A19TpaCod',fld:'TPACOD',pic:'@!'},{av:'A22DvoNroVolu',fld:'DVONROVOLU',pic:'ZZZZZ9'},{av:'A23DvoNroTomo',fld:'DVONROTOMO',pic:'Z9'},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z16UndCod'},{av:'Z17DoeNroSequ'},{av:'Z1TidCod'},{av:'Z942TidDes'},{av:'Z1100TidTipAcer'},{av:'Z987UndNomComp'},{av:'Z988UndNomSigl'},{av:'Z20DoeDatAqui'},{av:'Z969TpaDes'},{av:'Z1063TpaDsc'},{av:'Z523DoeDatBaix'},{av:'Z528DoeDesMoti'},{av:'Z403DoeValor'},{av:'Z527DoeDesMoed'},{av:'Z529DoeDesObse'},{av:'Z18ForCod'},{av:'Z524DoeDatLimi'},{av:'Z526DoeDatVali'},{av:'Z522DoeCodProp'},{av:'Z521DoeCodCent'},{av:'Z532DoeQtdReno'},{av:'Z530DoeIndNovo'},{av:'Z519DoeCampo1L'},{av:'Z19TpaCod'},{av:'Z22DvoNroVolu'},{av:'Z23DvoNroTomo'},{av:'Z68ForNomComp'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON2',prop:'Enabled'}]}");
			setEventMetadata("VALID_TPACOD","{handler:'Valid_Tpacod',iparms:[]");
			setEventMetadata("VALID_TPACOD",",oparms:[]}");
			// Code lookups follow one pattern: the code and its name go in, and only the name
			// comes back. For example, FORCOD in and FORNOMCOMP out.
			setEventMetadata("VALID_FORCOD","{handler:'Valid_Forcod',iparms:[{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''}]");
			setEventMetadata("VALID_FORCOD",",oparms:[{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''}]}");
			setEventMetadata("VALID_DOEDATLIMI","{handler:'Valid_Doedatlimi',iparms:[]");
			setEventMetadata("VALID_DOEDATLIMI",",oparms:[]}");
			setEventMetadata("VALID_DVONROVOLU","{handler:'Valid_Dvonrovolu',iparms:[]");
			setEventMetadata("VALID_DVONROVOLU",",oparms:[]}");
			setEventMetadata("VALID_DVONROTOMB","{handler:'Valid_Dvonrotomb',iparms:[]");
			setEventMetadata("VALID_DVONROTOMB",",oparms:[]}");
			setEventMetadata("VALID_DVODATEFET","{handler:'Valid_Dvodatefet',iparms:[]");
			setEventMetadata("VALID_DVODATEFET",",oparms:[]}");
			// Same lookup pattern as FORCOD: SUPNROSEQU is paired with SUPNOM, and only the name
			// is returned.
			setEventMetadata("VALID_SUPNROSEQU","{handler:'Valid_Supnrosequ',iparms:[{av:'A1340SupNroSequ',fld:'SUPNROSEQU',pic:'ZZZ9'},{av:'A1341SupNom',fld:'SUPNOM',pic:''}]");
			setEventMetadata("VALID_SUPNROSEQU",",oparms:[{av:'A1341SupNom',fld:'SUPNOM',pic:''}]}");
			setEventMetadata("VALID_CAECOD","{handler:'Valid_Caecod',iparms:[{av:'A24CaeCod',fld:'CAECOD',pic:'ZZ9'},{av:'A190CaeNom',fld:'CAENOM',pic:''}]");
			setEventMetadata("VALID_CAECOD",",oparms:[{av:'A190CaeNom',fld:'CAENOM',pic:''}]}");
			// Unlike the other lookups, this one also sends UNDCOD, so the name returned in LOCNOM
			// depends on both the unit code and the location code.
			setEventMetadata("VALID_LOCCOD","{handler:'Valid_Loccod',iparms:[{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A25LocCod',fld:'LOCCOD',pic:'ZZ9'},{av:'A193LocNom',fld:'LOCNOM',pic:''}]");
			setEventMetadata("VALID_LOCCOD",",oparms:[{av:'A193LocNom',fld:'LOCNOM',pic:''}]}");
			setEventMetadata("VALID_STENROSEQU","{handler:'Valid_Stenrosequ',iparms:[{av:'A26SteNroSequ',fld:'STENROSEQU',pic:'ZZZ9'},{av:'A1133SteDscSitu',fld:'STEDSCSITU',pic:''}]");
			setEventMetadata("VALID_STENROSEQU",",oparms:[{av:'A1133SteDscSitu',fld:'STEDSCSITU',pic:''}]}");
			setEventMetadata("VALIDV_SCRDATSITUACAO","{handler:'Validv_Scrdatsituacao',iparms:[]");
			setEventMetadata("VALIDV_SCRDATSITUACAO",",oparms:[]}");
			setEventMetadata("VALID_DVODATBAIX","{handler:'Valid_Dvodatbaix',iparms:[]");
			setEventMetadata("VALID_DVODATBAIX",",oparms:[]}");
			setEventMetadata("VALID_DVODESMOTI","{handler:'Valid_Dvodesmoti',iparms:[]");
			setEventMetadata("VALID_DVODESMOTI",",oparms:[]}");
			setEventMetadata("VALID_DVODESVOLU","{handler:'Valid_Dvodesvolu',iparms:[]");
			setEventMetadata("VALID_DVODESVOLU",",oparms:[]}");
			setEventMetadata("VALID_DVONROTOMO","{handler:'Valid_Dvonrotomo',iparms:[]");
			setEventMetadata("VALID_DVONROTOMO",",oparms:[]}");
		}

		/// <summary>
		/// Output is flushed before any cursor or connection is closed. When IsMain is false,
		/// CloseConnections is not called, so the connections stay open after this method returns.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors on pr_default by index: ten indices are listed here, in no numeric order.
		/// A cursor opened under any other index is left open by this method.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(37);
			pr_default.close(36);
			pr_default.close(38);
			pr_default.close(39);
			pr_default.close(8);
			pr_default.close(45);
			pr_default.close(47);
			pr_default.close(22);
			pr_default.close(46);
		}
	}

}
