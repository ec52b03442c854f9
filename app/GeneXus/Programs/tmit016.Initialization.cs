/*
 * Prepares the tmit016 web handler for a request and releases its resources afterwards.
 * InitializeDynEvents registers the client-side validation events with their input and output
 * field lists. initialize resets every screen, record, buffer and work field to an empty string or
 * DateTime.MinValue. It then builds the pr_default data store from one-element result buffers and
 * finally applies default values to the record fields. initialize has to run before any data
 * access, because pr_default and the T006D* buffers are only created there. cleanup flushes
 * output, closes the two cursors this class closes explicitly and closes connections only when
 * IsMain is true.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class tmit016 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Registers the metadata for each validation event in two calls that must stay in this
      /// order. The first string opens the object with the handler name and iparms and ends without
      /// a closing brace. The second starts with a comma, adds oparms and closes the brace, so the
      /// two pieces join into one object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // The key field USBCOD is validated with the record's current attributes, screen mode,
         // today's date and the AV settings sent along, so the handler can check validity and
         // numbering against them. Each pic gives the edit mask the client uses for that value,
         // such as '@!' for upper case.
         this.setEventMetadata("VALID_USBCOD","{handler:'Valid_Usbcod',iparms:[{av:'A56UsbNomSemA',fld:'USBNOMSEMA',pic:''},{av:'AV29UsuCod',fld:'vUSUCOD',pic:'@!'},{av:'AV14ParIndNumeracaoSequencialLeitor',fld:'vPARINDNUMERACAOSEQUENCIALLEITOR',pic:''},{av:'AV8IndEmailObrigatorio',fld:'vINDEMAILOBRIGATORIO',pic:''},{av:'AV34IndEnderecoObrigatorio',fld:'vINDENDERECOOBRIGATORIO',pic:''},{av:'AV35IndCpfCnpjObrigatorio',fld:'vINDCPFCNPJOBRIGATORIO',pic:''},{av:'AV18ValTaxaInscricao',fld:'vVALTAXAINSCRICAO',pic:'ZZZZ,ZZ9.99'},{av:'A52UsbCod',fld:'USBCOD',pic:'@!'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'AV12UsbDatValidade',fld:'vUSBDATVALIDADE',pic:''},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV15IndErroNumeracao',fld:'vINDERRONUMERACAO',pic:''},{av:'A53SetCod',fld:'SETCOD',pic:'ZZZZZ9'},{av:'A1004UsbIndAtiv',fld:'USBINDATIV',pic:'@!'},{av:'A996UsbDatVali',fld:'USBDATVALI',pic:''},{av:'cmbUsbIndSexo'},{av:'A1005UsbIndSexo',fld:'USBINDSEXO',pic:'@!'},{av:'A991UsbDatCada',fld:'USBDATCADA',pic:''},{av:'A990UsbDatAtua',fld:'USBDATATUA',pic:''}]");
         // The output list returns every record attribute plus the Z- and O-prefixed copies, so
         // the client gets the whole row after the key is checked. It also returns the Enabled
         // property of BTN_ENTER, so this validation can switch the confirm button on or off.
         this.setEventMetadata("VALID_USBCOD",",oparms:[{av:'A56UsbNomSemA',fld:'USBNOMSEMA',pic:''},{av:'A888UsbNom',fld:'USBNOM',pic:''},{av:'cmbUsbIndSexo'},{av:'A1005UsbIndSexo',fld:'USBINDSEXO',pic:'@!'},{av:'A1003UsbEndElet',fld:'USBENDELET',pic:''},{av:'A53SetCod',fld:'SETCOD',pic:'ZZZZZ9'},{av:'A51TiuCod',fld:'TIUCOD',pic:'@!'},{av:'A992UsbDatNasc',fld:'USBDATNASC',pic:''},{av:'A58UsbNroCPF',fld:'USBNROCPF',pic:'ZZZZZZZZZZZZZZ9'},{av:'A1010UsbNroCelu',fld:'USBNROCELU',pic:''},{av:'A1013UsbNroFone',fld:'USBNROFONE',pic:''},{av:'A1014UsbNroFonT',fld:'USBNROFONT',pic:''},{av:'A1017UsbNroRama',fld:'USBNRORAMA',pic:''},{av:'A991UsbDatCada',fld:'USBDATCADA',pic:''},{av:'A990UsbDatAtua',fld:'USBDATATUA',pic:''},{av:'A1004UsbIndAtiv',fld:'USBINDATIV',pic:'@!'},{av:'A996UsbDatVali',fld:'USBDATVALI',pic:''},{av:'A956TiuDes',fld:'TIUDES',pic:''},{av:'A957TiuDesCamp',fld:'TIUDESCAMP',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z52UsbCod'},{av:'Z56UsbNomSemA'},{av:'Z888UsbNom'},{av:'Z1005UsbIndSexo'},{av:'Z1003UsbEndElet'},{av:'Z53SetCod'},{av:'Z51TiuCod'},{av:'Z992UsbDatNasc'},{av:'Z58UsbNroCPF'},{av:'Z1010UsbNroCelu'},{av:'Z1013UsbNroFone'},{av:'Z1014UsbNroFonT'},{av:'Z1017UsbNroRama'},{av:'Z991UsbDatCada'},{av:'Z990UsbDatAtua'},{av:'Z1004UsbIndAtiv'},{av:'Z996UsbDatVali'},{av:'Z956TiuDes'},{av:'Z957TiuDesCamp'},{av:'O51TiuCod'},{av:'O888UsbNom'},{av:'O1003UsbEndElet'},{av:'O53SetCod'},{ctrl:'BTN_ENTER',prop:'Enabled'}]}");
         // An empty iparms and oparms means the handler is called but no field values travel to or
         // from the client for this event.
         this.setEventMetadata("VALID_USBNOM","{handler:'Valid_Usbnom',iparms:[]");
         this.setEventMetadata("VALID_USBNOM",",oparms:[]}");
         this.setEventMetadata("VALID_USBENDELET","{handler:'Valid_Usbendelet',iparms:[]");
         this.setEventMetadata("VALID_USBENDELET",",oparms:[]}");
         this.setEventMetadata("VALID_SETCOD","{handler:'Valid_Setcod',iparms:[]");
         this.setEventMetadata("VALID_SETCOD",",oparms:[]}");
         // Only TIUCOD and its two description fields go in, and only the two descriptions come
         // back, so changing the code refreshes TIUDES and TIUDESCAMP on screen.
         this.setEventMetadata("VALID_TIUCOD","{handler:'Valid_Tiucod',iparms:[{av:'A51TiuCod',fld:'TIUCOD',pic:'@!'},{av:'A957TiuDesCamp',fld:'TIUDESCAMP',pic:''},{av:'A956TiuDes',fld:'TIUDES',pic:''}]");
         this.setEventMetadata("VALID_TIUCOD",",oparms:[{av:'A956TiuDes',fld:'TIUDES',pic:''},{av:'A957TiuDesCamp',fld:'TIUDESCAMP',pic:''}]}");
         this.setEventMetadata("VALID_USBDATNASC","{handler:'Valid_Usbdatnasc',iparms:[]");
         this.setEventMetadata("VALID_USBDATNASC",",oparms:[]}");
         // Only the CPF number is sent, masked to at most fifteen digits, and nothing is returned.
         // Any result of this check therefore has to reach the user by some route other than field
         // output.
         this.setEventMetadata("VALID_USBNROCPF","{handler:'Valid_Usbnrocpf',iparms:[{av:'A58UsbNroCPF',fld:'USBNROCPF',pic:'ZZZZZZZZZZZZZZ9'}]");
         this.setEventMetadata("VALID_USBNROCPF",",oparms:[]}");
         this.setEventMetadata("VALID_USBNROCELU","{handler:'Valid_Usbnrocelu',iparms:[]");
         this.setEventMetadata("VALID_USBNROCELU",",oparms:[]}");
      }

      /// <summary>
      /// The order matters: pending output is flushed first, then the cursors are closed, then
      /// connections are closed. Connections are closed only when IsMain is true, so a handler
      /// running inside another call leaves the shared connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes exactly the cursors at positions 1 and 11 of pr_default. Any other cursor this
      /// class opens is not closed by this method.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(11);
      }

      /// <summary>
      /// Every string starts as "" and every date as DateTime.MinValue, so later code never meets a
      /// null string and can treat MinValue as an empty date. Objects such as Form and
      /// forbiddenHiddens are created new, so nothing carries over from a previous use of the
      /// instance.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOA52UsbCod = "";
         // The Z-prefixed fields start empty, like their A-prefixed counterparts. The VALID_USBCOD
         // output list sends them to the client alongside the A fields.
         Z52UsbCod = "";
         Z56UsbNomSemA = "";
         Z888UsbNom = "";
         Z1005UsbIndSexo = "";
         Z1003UsbEndElet = "";
         Z992UsbDatNasc = DateTime.MinValue;
         Z1010UsbNroCelu = "";
         Z1013UsbNroFone = "";
         Z1014UsbNroFonT = "";
         Z1017UsbNroRama = "";
         Z991UsbDatCada = DateTime.MinValue;
         Z990UsbDatAtua = DateTime.MinValue;
         Z1004UsbIndAtiv = "";
         Z996UsbDatVali = DateTime.MinValue;
         Z51TiuCod = "";
         // Only three O-prefixed fields exist: TiuCod, UsbNom and UsbEndElet. The fourth,
         // O53SetCod, gets a numeric default further down.
         O51TiuCod = "";
         O888UsbNom = "";
         O1003UsbEndElet = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A56UsbNomSemA = "";
         AV14ParIndNumeracaoSequencialLeitor = "";
         // Gx_date is set to MinValue here but replaced with today's date in the formula block at
         // the end of this method.
         Gx_date = DateTime.MinValue;
         AV24CrcDatDevPrevista = DateTime.MinValue;
         AV29UsuCod = "";
         A888UsbNom = "";
         A51TiuCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1005UsbIndSexo = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         A1003UsbEndElet = "";
         sImgUrl = "";
         A956TiuDes = "";
         A992UsbDatNasc = DateTime.MinValue;
         A1010UsbNroCelu = "";
         A1013UsbNroFone = "";
         A1014UsbNroFonT = "";
         A1017UsbNroRama = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         A991UsbDatCada = DateTime.MinValue;
         A990UsbDatAtua = DateTime.MinValue;
         A1004UsbIndAtiv = "";
         A996UsbDatVali = DateTime.MinValue;
         Gx_mode = "";
         AV12UsbDatValidade = DateTime.MinValue;
         AV16IndOk = "";
         AV17MsgDuplicidade = "";
         AV8IndEmailObrigatorio = "";
         AV34IndEnderecoObrigatorio = "";
         A957TiuDesCamp = "";
         AV35IndCpfCnpjObrigatorio = "";
         // A fresh GXProperties collection, so no hidden-field entries remain from an earlier
         // request.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV11TipValidade = "";
         AV9IndPermiteAutocadastro = "";
         AV10IndPermiteEmailRepetido = "";
         AV36IndObrigarRevisaoEssencial = "";
         AV37IndRevisaoEssencialPorEmail = "";
         AV38IndAutocadastroNoOperador = "";
         AV31MsgTaxaInscricao = "";
         AV33ValorTaxaInscricaoChr = "";
         Gx_msg = "";
         Z956TiuDes = "";
         Z957TiuDesCamp = "";
         // Each T006D* array has exactly one element and receives one column of one fetched row.
         // The names after the underscore match the record fields the value is later copied into.
         T006D5_A52UsbCod = new string[] {""} ;
         T006D5_A56UsbNomSemA = new string[] {""} ;
         T006D5_A888UsbNom = new string[] {""} ;
         T006D5_A1005UsbIndSexo = new string[] {""} ;
         T006D5_A1003UsbEndElet = new string[] {""} ;
         // Numeric buffers such as new int[1] start at 0. The paired n53SetCod bool buffer starts
         // false and holds the null flag for SetCod in the same row.
         T006D5_A53SetCod = new int[1] ;
         T006D5_n53SetCod = new bool[] {false} ;
         T006D5_A956TiuDes = new string[] {""} ;
         T006D5_A957TiuDesCamp = new string[] {""} ;
         T006D5_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         // The CPF buffer is a long because the number allows up to fifteen digits, which is more
         // than an int can hold.
         T006D5_A58UsbNroCPF = new long[1] ;
         T006D5_A1010UsbNroCelu = new string[] {""} ;
         T006D5_A1013UsbNroFone = new string[] {""} ;
         T006D5_A1014UsbNroFonT = new string[] {""} ;
         T006D5_A1017UsbNroRama = new string[] {""} ;
         T006D5_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         T006D5_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         T006D5_A1004UsbIndAtiv = new string[] {""} ;
         T006D5_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T006D5_A51TiuCod = new string[] {""} ;
         T006D4_A956TiuDes = new string[] {""} ;
         T006D4_A957TiuDesCamp = new string[] {""} ;
         T006D6_A956TiuDes = new string[] {""} ;
         T006D6_A957TiuDesCamp = new string[] {""} ;
         T006D7_A52UsbCod = new string[] {""} ;
         T006D3_A52UsbCod = new string[] {""} ;
         T006D3_A56UsbNomSemA = new string[] {""} ;
         T006D3_A888UsbNom = new string[] {""} ;
         T006D3_A1005UsbIndSexo = new string[] {""} ;
         T006D3_A1003UsbEndElet = new string[] {""} ;
         T006D3_A53SetCod = new int[1] ;
         T006D3_n53SetCod = new bool[] {false} ;
         T006D3_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         T006D3_A58UsbNroCPF = new long[1] ;
         T006D3_A1010UsbNroCelu = new string[] {""} ;
         T006D3_A1013UsbNroFone = new string[] {""} ;
         T006D3_A1014UsbNroFonT = new string[] {""} ;
         T006D3_A1017UsbNroRama = new string[] {""} ;
         T006D3_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         T006D3_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         T006D3_A1004UsbIndAtiv = new string[] {""} ;
         T006D3_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T006D3_A51TiuCod = new string[] {""} ;
         sMode19 = "";
         T006D8_A52UsbCod = new string[] {""} ;
         T006D9_A52UsbCod = new string[] {""} ;
         T006D2_A52UsbCod = new string[] {""} ;
         T006D2_A56UsbNomSemA = new string[] {""} ;
         T006D2_A888UsbNom = new string[] {""} ;
         T006D2_A1005UsbIndSexo = new string[] {""} ;
         T006D2_A1003UsbEndElet = new string[] {""} ;
         T006D2_A53SetCod = new int[1] ;
         T006D2_n53SetCod = new bool[] {false} ;
         T006D2_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         T006D2_A58UsbNroCPF = new long[1] ;
         T006D2_A1010UsbNroCelu = new string[] {""} ;
         T006D2_A1013UsbNroFone = new string[] {""} ;
         T006D2_A1014UsbNroFonT = new string[] {""} ;
         T006D2_A1017UsbNroRama = new string[] {""} ;
         T006D2_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         T006D2_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         T006D2_A1004UsbIndAtiv = new string[] {""} ;
         T006D2_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         T006D2_A51TiuCod = new string[] {""} ;
         T006D13_A956TiuDes = new string[] {""} ;
         T006D13_A957TiuDesCamp = new string[] {""} ;
         // The buffers from T006D14 to T006D26 each hold only the key columns of a record from
         // another table, not the full row.
         T006D14_A294RdoNroSequ = new int[1] ;
         T006D15_A207AssNro = new int[1] ;
         T006D15_A218RciCodLayo = new string[] {""} ;
         T006D15_A219RciNroSequ = new short[1] ;
         T006D16_A5DocNro = new int[1] ;
         T006D16_A213ResNroSeq = new int[1] ;
         T006D17_A97MgvNroSequ = new long[1] ;
         T006D18_A77CrcNroSeq = new int[1] ;
         T006D19_A61EptNroSequ = new long[1] ;
         T006D20_A307EqtNroSequ = new int[1] ;
         T006D20_A310EqpNroSequ = new short[1] ;
         T006D20_A311EqvNroSequ = new short[1] ;
         T006D20_A52UsbCod = new string[] {""} ;
         T006D21_A52UsbCod = new string[] {""} ;
         T006D21_A232RllTip = new string[] {""} ;
         T006D21_A233RllNroSequ = new short[1] ;
         T006D22_A186PexCod = new short[1] ;
         T006D22_A52UsbCod = new string[] {""} ;
         T006D23_A52UsbCod = new string[] {""} ;
         T006D23_A116DseNroSequ = new short[1] ;
         T006D24_A52UsbCod = new string[] {""} ;
         T006D24_A88UcpCodCamp = new string[] {""} ;
         T006D25_A52UsbCod = new string[] {""} ;
         T006D25_A59UsnNroSeq = new short[1] ;
         T006D26_A52UsbCod = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // Scratch date-time variables that start at MinValue like the other dates.
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         // The i-prefixed fields start empty here and receive their real initial values in the
         // formula block below.
         i1004UsbIndAtiv = "";
         i996UsbDatVali = DateTime.MinValue;
         i1005UsbIndSexo = "";
         i991UsbDatCada = DateTime.MinValue;
         i990UsbDatAtua = DateTime.MinValue;
         GXt_char2 = "";
         // The ZZ- and ZO-prefixed fields mirror the Z and O sets one for one and start empty in
         // the same way.
         ZZ52UsbCod = "";
         ZZ56UsbNomSemA = "";
         ZZ888UsbNom = "";
         ZZ1005UsbIndSexo = "";
         ZZ1003UsbEndElet = "";
         ZZ51TiuCod = "";
         ZZ992UsbDatNasc = DateTime.MinValue;
         ZZ1010UsbNroCelu = "";
         ZZ1013UsbNroFone = "";
         ZZ1014UsbNroFonT = "";
         ZZ1017UsbNroRama = "";
         ZZ991UsbDatCada = DateTime.MinValue;
         ZZ990UsbDatAtua = DateTime.MinValue;
         ZZ1004UsbIndAtiv = "";
         ZZ996UsbDatVali = DateTime.MinValue;
         ZZ956TiuDes = "";
         ZZ957TiuDesCamp = "";
         ZO51TiuCod = "";
         ZO888UsbNom = "";
         ZO1003UsbEndElet = "";
         // The provider gets the context, the tmit016__default statement set and one inner array
         // per statement, matched by position. Reordering or removing an inner array shifts every
         // later statement onto the wrong buffers. The three empty arrays in the middle stand for
         // statements with no output columns. Each buffer array must already exist here, which is
         // why all of them are created above.
         pr_default = new DataStoreProvider(context, new tmit016__default(),
            new Object[][ ]
            {
                new Object[] {
               T006D2_A52UsbCod, T006D2_A56UsbNomSemA, T006D2_A888UsbNom, T006D2_A1005UsbIndSexo, T006D2_A1003UsbEndElet, T006D2_A53SetCod, T006D2_n53SetCod, T006D2_A992UsbDatNasc, T006D2_A58UsbNroCPF, T006D2_A1010UsbNroCelu,
               T006D2_A1013UsbNroFone, T006D2_A1014UsbNroFonT, T006D2_A1017UsbNroRama, T006D2_A991UsbDatCada, T006D2_A990UsbDatAtua, T006D2_A1004UsbIndAtiv, T006D2_A996UsbDatVali, T006D2_A51TiuCod
               }
               , new Object[] {
               T006D3_A52UsbCod, T006D3_A56UsbNomSemA, T006D3_A888UsbNom, T006D3_A1005UsbIndSexo, T006D3_A1003UsbEndElet, T006D3_A53SetCod, T006D3_n53SetCod, T006D3_A992UsbDatNasc, T006D3_A58UsbNroCPF, T006D3_A1010UsbNroCelu,
               T006D3_A1013UsbNroFone, T006D3_A1014UsbNroFonT, T006D3_A1017UsbNroRama, T006D3_A991UsbDatCada, T006D3_A990UsbDatAtua, T006D3_A1004UsbIndAtiv, T006D3_A996UsbDatVali, T006D3_A51TiuCod
               }
               , new Object[] {
               T006D4_A956TiuDes, T006D4_A957TiuDesCamp
               }
               , new Object[] {
               T006D5_A52UsbCod, T006D5_A56UsbNomSemA, T006D5_A888UsbNom, T006D5_A1005UsbIndSexo, T006D5_A1003UsbEndElet, T006D5_A53SetCod, T006D5_n53SetCod, T006D5_A956TiuDes, T006D5_A957TiuDesCamp, T006D5_A992UsbDatNasc,
               T006D5_A58UsbNroCPF, T006D5_A1010UsbNroCelu, T006D5_A1013UsbNroFone, T006D5_A1014UsbNroFonT, T006D5_A1017UsbNroRama, T006D5_A991UsbDatCada, T006D5_A990UsbDatAtua, T006D5_A1004UsbIndAtiv, T006D5_A996UsbDatVali, T006D5_A51TiuCod
               }
               , new Object[] {
               T006D6_A956TiuDes, T006D6_A957TiuDesCamp
               }
               , new Object[] {
               T006D7_A52UsbCod
               }
               , new Object[] {
               T006D8_A52UsbCod
               }
               , new Object[] {
               T006D9_A52UsbCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T006D13_A956TiuDes, T006D13_A957TiuDesCamp
               }
               , new Object[] {
               T006D14_A294RdoNroSequ
               }
               , new Object[] {
               T006D15_A207AssNro, T006D15_A218RciCodLayo, T006D15_A219RciNroSequ
               }
               , new Object[] {
               T006D16_A5DocNro, T006D16_A213ResNroSeq
               }
               , new Object[] {
               T006D17_A97MgvNroSequ
               }
               , new Object[] {
               T006D18_A77CrcNroSeq
               }
               , new Object[] {
               T006D19_A61EptNroSequ
               }
               , new Object[] {
               T006D20_A307EqtNroSequ, T006D20_A310EqpNroSequ, T006D20_A311EqvNroSequ, T006D20_A52UsbCod
               }
               , new Object[] {
               T006D21_A52UsbCod, T006D21_A232RllTip, T006D21_A233RllNroSequ
               }
               , new Object[] {
               T006D22_A186PexCod, T006D22_A52UsbCod
               }
               , new Object[] {
               T006D23_A52UsbCod, T006D23_A116DseNroSequ
               }
               , new Object[] {
               T006D24_A52UsbCod, T006D24_A88UcpCodCamp
               }
               , new Object[] {
               T006D25_A52UsbCod, T006D25_A59UsnNroSeq
               }
               , new Object[] {
               T006D26_A52UsbCod
               }
            }
         );
         /* GeneXus formulas. */
         Z52UsbCod = "";
         // The default values are applied only after the provider is built, and they overwrite the
         // empty values set earlier for these fields.
         A52UsbCod = "";
         // The same default goes into the Z, A and i fields, so a new record starts with matching
         // values in all three copies. Here sex defaults to "X".
         Z1005UsbIndSexo = "X";
         A1005UsbIndSexo = "X";
         i1005UsbIndSexo = "X";
         // Validity, update and registration dates get MinValue in all three copies, so they stay
         // empty until code elsewhere sets them.
         Z996UsbDatVali = DateTime.MinValue;
         A996UsbDatVali = DateTime.MinValue;
         i996UsbDatVali = DateTime.MinValue;
         // The active indicator defaults to "S" in the Z, A and i copies.
         Z1004UsbIndAtiv = "S";
         A1004UsbIndAtiv = "S";
         i1004UsbIndAtiv = "S";
         Z990UsbDatAtua = DateTime.MinValue;
         A990UsbDatAtua = DateTime.MinValue;
         i990UsbDatAtua = DateTime.MinValue;
         Z991UsbDatCada = DateTime.MinValue;
         A991UsbDatCada = DateTime.MinValue;
         i991UsbDatCada = DateTime.MinValue;
         // Reads today's date through the request context, so it relies on context being available
         // when initialize runs. VALID_USBCOD then sends this value as vTODAY.
         Gx_date = DateTimeUtil.Today( context);
         // SetCod defaults to 1 in the Z, O, i and A fields. n53SetCod is cleared after each
         // assignment, so it ends false and SetCod is treated as present with value 1.
         Z53SetCod = 1;
         n53SetCod = false;
         O53SetCod = 1;
         n53SetCod = false;
         i53SetCod = 1;
         n53SetCod = false;
         A53SetCod = 1;
         n53SetCod = false;
      }
   }

}
