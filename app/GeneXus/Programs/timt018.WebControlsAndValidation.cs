/*
 * Configures the form's combo boxes, runs the server-side validation for the DicNroSequ field, and
 * registers the client events the page can call back. init_web_controls names every combo, fills
 * in its fixed code/label pairs and puts a default into the bound attribute when that attribute is
 * blank. Valid_Dicnrosequ copies the two header combo values into their attributes, rebuilds the
 * screen through AfterKeyLoadScreen and Draw, and then sends back each value listed as an output
 * for that event in InitializeDynEvents. The IsIns/IsUpd/IsDlt/IsDsp helpers read the shared
 * Gx_mode field, and cleanup ends a request by flushing output, closing two cursors and closing
 * connections when IsMain is set.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class timt018 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The two header combos get fixed names. The row combos get a name made of a prefix and the
      /// current sGXsfl_88_idx, so with an index of "0003" the first row combo is named
      /// "DISINDATIV_0003". Each combo follows the same steps: set the name, clear WebTags, add the
      /// items, then fix the bound attribute.
      /// </summary>
      protected void init_web_controls( )
      {
         ((GeneXus.WebControls.GXWebControl)(cmbDicIndAtiv)).Name = "DICINDATIV";
         ((GeneXus.WebControls.GXWebControl)(cmbDicIndAtiv)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDicIndAtiv)).addItem("S", "Sim", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDicIndAtiv)).addItem("N", "Não", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDicIndAtiv)).addItem("O", "Obsoleto", 0);
         // The default is applied only when the attribute is blank after right-trimming, so both
         // "" and "   " become "S". A value that is already set is left as it is, even if it is
         // not one of the listed codes.
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDicIndAtiv)).ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A467DicIndAtiv)) )
            {
               A467DicIndAtiv = "S";
               // AssignAttri passes the new default on to the client-side attribute. The row-level
               // defaults further down only change the server field and make no such call.
               AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
            }
         }
         ((GeneXus.WebControls.GXWebControl)(cmbDicIndCamp)).Name = "DICINDCAMP";
         ((GeneXus.WebControls.GXWebControl)(cmbDicIndCamp)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDicIndCamp)).addItem("R", "Sim", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDicIndCamp)).addItem("NR", "Não", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDicIndCamp)).ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A468DicIndCamp)) )
            {
               A468DicIndCamp = "NR";
               AssignAttri("", false, "A468DicIndCamp", A468DicIndCamp);
            }
         }
         // This is the first of the row combos. Its name depends on sGXsfl_88_idx at the moment of
         // the call, so the row index has to be set before this point.
         GXCCtl = "DISINDATIV_" + sGXsfl_88_idx;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndAtiv)).Name = GXCCtl;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndAtiv)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndAtiv)).addItem("S", "Sim", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndAtiv)).addItem("N", "Não", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndAtiv)).addItem("O", "Obsoleto", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDisIndAtiv)).ItemCount > 0 )
         {
            // This combo has no blank default. Instead the current value goes through the list's
            // getValidValue and the result replaces A475DisIndAtiv.
            A475DisIndAtiv = ((GeneXus.WebControls.GXWebListControl)(cmbDisIndAtiv)).getValidValue(A475DisIndAtiv);
         }
         GXCCtl = "DISINDRECU_" + sGXsfl_88_idx;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndRecu)).Name = GXCCtl;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndRecu)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndRecu)).addItem("S", "Sim", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndRecu)).addItem("N", "Não", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDisIndRecu)).ItemCount > 0 )
         {
            // This works like the DisIndAtiv combo: getValidValue from the list replaces the
            // value, and no default is set.
            A476DisIndRecu = ((GeneXus.WebControls.GXWebListControl)(cmbDisIndRecu)).getValidValue(A476DisIndRecu);
         }
         GXCCtl = "DISINDREST_" + sGXsfl_88_idx;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndRest)).Name = GXCCtl;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndRest)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndRest)).addItem("S", "Sim", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndRest)).addItem("N", "Não", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDisIndRest)).ItemCount > 0 )
         {
              // A blank value becomes "N", which is the second of the two items added above.
              if ( String.IsNullOrEmpty(StringUtil.RTrim( A477DisIndRest)) )
            {
               A477DisIndRest = "N";
            }
         }
         GXCCtl = "DISINDOBRI_" + sGXsfl_88_idx;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndObri)).Name = GXCCtl;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndObri)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndObri)).addItem("S", "Sim", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndObri)).addItem("N", "Não", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDisIndObri)).ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A205DisIndObri)) )
            {
               A205DisIndObri = "N";
               // This is the only default here that also clears a null indicator. Setting
               // n205DisIndObri to false marks A205DisIndObri as holding a value rather than null.
               n205DisIndObri = false;
            }
         }
         GXCCtl = "DISINDSUBC_" + sGXsfl_88_idx;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndSubc)).Name = GXCCtl;
         ((GeneXus.WebControls.GXWebControl)(cmbDisIndSubc)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndSubc)).addItem("R", "Sim", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisIndSubc)).addItem("NR", "Não", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDisIndSubc)).ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A478DisIndSubc)) )
            {
               // As with the header DicIndCamp combo, the stored codes are "R" and "NR", and a
               // blank value defaults to "NR".
               A478DisIndSubc = "NR";
            }
         }
         // The list holds 25 code/label pairs. The two-letter code is what goes into
         // A204DisTipEnti, and the label is the text shown to the user.
         GXCCtl = "DISTIPENTI_" + sGXsfl_88_idx;
         ((GeneXus.WebControls.GXWebControl)(cmbDisTipEnti)).Name = GXCCtl;
         ((GeneXus.WebControls.GXWebControl)(cmbDisTipEnti)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("NU", "Digitação", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("AT", "Autoridade", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("AU", "Autor", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("ED", "Editora", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("FU", "Função", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("ID", "Idioma", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("LP", "Local publicação", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("PC", "Palavra-chave", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("PE", "Periódico", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("AR", "Agrupar reserva", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("ES", "Estendido", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T1", "Tab.complementar 1", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T2", "Tab.complementar 2", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T3", "Tab.complementar 3", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T4", "Tab.complementar 4", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T5", "Tab.complementar 5", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T6", "Tab.complementar 6", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T7", "Tab.complementar 7", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T8", "Tab.complementar 8", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("T9", "Tab.complementar 9", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("TA", "Tab.complementar A", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("TB", "Tab.complementar B", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("TC", "Tab.complementar C", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("TE", "Tab.complementar E", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("TF", "Tab.complementar F", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).addItem("DC", "Documento", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEnti)).ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A204DisTipEnti)) )
            {
               // A blank value defaults to "NU", the first item in the list.
               A204DisTipEnti = "NU";
            }
         }
         GXCCtl = "DISTIPENTR_" + sGXsfl_88_idx;
         ((GeneXus.WebControls.GXWebControl)(cmbDisTipEntr)).Name = GXCCtl;
         ((GeneXus.WebControls.GXWebControl)(cmbDisTipEntr)).WebTags = "";
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEntr)).addItem("M", "Manual", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEntr)).addItem("C", "Categorizada", 0);
         ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEntr)).addItem("S", "Sequência hexadecimal", 0);
         if ( ((GeneXus.WebControls.GXWebListControl)(cmbDisTipEntr)).ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A481DisTipEntr)) )
            {
               // A blank value defaults to "M", the first of the three items.
               A481DisTipEntr = "M";
            }
         }
      }

      /// <summary>
      /// Puts the screen back into its post-key state. It resets the confirmation flag, runs
      /// getEqualNoModal, moves focus to the DicNomRotu edit, and then calls standaloneNotModal
      /// followed by standaloneModal.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         // IsConfirmed goes to the client as text. For example, 0 is written by LTrimStr with
         // length 4 and 0 decimals, which gives "0".
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtDicNomRotu_Internalname;
         // AssignAttri sends the focus target to the client. Without it, the change to
         // GX_FocusControl would stay on the server.
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// True only when Gx_mode compares equal to "INS". The three helpers below work the same way
      /// for "DLT", "UPD" and "DSP".
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Server handler for the VALID_DICNROSEQU event. The inputs it reads and the values it sends
      /// back match the iparms and oparms registered for that event in InitializeDynEvents.
      /// </summary>
      public void Valid_Dicnrosequ( )
      {
         // Reads the values posted for the two header combos into their attributes. Each is then
         // written back so that the control and the attribute hold the same value before the
         // screen is reloaded.
         A467DicIndAtiv = cmbDicIndAtiv.CurrentValue;
         cmbDicIndAtiv.CurrentValue = A467DicIndAtiv;
         A468DicIndCamp = cmbDicIndCamp.CurrentValue;
         cmbDicIndCamp.CurrentValue = A468DicIndCamp;
         // Sets wbHandled to 1 on the context before the screen is reloaded.
         context.wbHandled = 1;
         // The order is fixed: AfterKeyLoadScreen resets the screen state, Draw renders it, and
         // the footer hashes and dynamic load actions are emitted afterwards.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // After the reload, each combo value that is not blank-handled above goes through
         // getValidValue, and the control's CurrentValue is set to the result.
         if ( cmbDicIndAtiv.ItemCount > 0 )
         {
            A467DicIndAtiv = cmbDicIndAtiv.getValidValue(A467DicIndAtiv);
            cmbDicIndAtiv.CurrentValue = A467DicIndAtiv;
         }
         if ( cmbDicIndCamp.ItemCount > 0 )
         {
            A468DicIndCamp = cmbDicIndCamp.getValidValue(A468DicIndCamp);
            cmbDicIndCamp.CurrentValue = A468DicIndCamp;
         }
         // From here on, every output listed for the event is sent back. Each combo is sent as its
         // attribute, its CurrentValue and its full item list, serialized by ToJavascriptSource
         // under the "Values" property.
         AssignAttri("", false, "A467DicIndAtiv", StringUtil.RTrim( A467DicIndAtiv));
         cmbDicIndAtiv.CurrentValue = StringUtil.RTrim( A467DicIndAtiv);
         AssignProp("", false, cmbDicIndAtiv_Internalname, "Values", cmbDicIndAtiv.ToJavascriptSource(), true);
         AssignAttri("", false, "A470DicNomRotu", StringUtil.RTrim( A470DicNomRotu));
         AssignAttri("", false, "A469DicNomCamp", StringUtil.RTrim( A469DicNomCamp));
         AssignAttri("", false, "A201DicNroEtiq", StringUtil.RTrim( A201DicNroEtiq));
         AssignAttri("", false, "A468DicIndCamp", StringUtil.RTrim( A468DicIndCamp));
         cmbDicIndCamp.CurrentValue = StringUtil.RTrim( A468DicIndCamp);
         AssignProp("", false, cmbDicIndCamp_Internalname, "Values", cmbDicIndCamp.ToJavascriptSource(), true);
         // DicNroOrde is formatted as a 4-digit integer to match its ZZZ9 picture. For example, 12
         // becomes "  12" through NToC and then "12" after LTrim.
         AssignAttri("", false, "A200DicNroOrde", StringUtil.LTrim( StringUtil.NToC( (decimal)(A200DicNroOrde), 4, 0, ".", "")));
         AssignAttri("", false, "A471DicValIndi", StringUtil.RTrim( A471DicValIndi));
         AssignAttri("", false, "A466DicCampo1L", StringUtil.RTrim( A466DicCampo1L));
         AssignAttri("", false, "A1303DicInd1", StringUtil.RTrim( A1303DicInd1));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed values are written as hidden form fields, not through AssignAttri. They
         // appear in the event's oparms without a field name.
         GxWebStd.gx_hidden_field( context, "Z198DicTipMate", StringUtil.RTrim( Z198DicTipMate));
         // Formatted the same way as DicNroOrde: a width of 4 with no decimals, then left-trimmed.
         GxWebStd.gx_hidden_field( context, "Z199DicNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z199DicNroSequ), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z467DicIndAtiv", StringUtil.RTrim( Z467DicIndAtiv));
         GxWebStd.gx_hidden_field( context, "Z470DicNomRotu", StringUtil.RTrim( Z470DicNomRotu));
         GxWebStd.gx_hidden_field( context, "Z469DicNomCamp", StringUtil.RTrim( Z469DicNomCamp));
         GxWebStd.gx_hidden_field( context, "Z201DicNroEtiq", StringUtil.RTrim( Z201DicNroEtiq));
         GxWebStd.gx_hidden_field( context, "Z468DicIndCamp", StringUtil.RTrim( Z468DicIndCamp));
         GxWebStd.gx_hidden_field( context, "Z200DicNroOrde", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z200DicNroOrde), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z471DicValIndi", StringUtil.RTrim( Z471DicValIndi));
         GxWebStd.gx_hidden_field( context, "Z466DicCampo1L", StringUtil.RTrim( Z466DicCampo1L));
         GxWebStd.gx_hidden_field( context, "Z1303DicInd1", StringUtil.RTrim( Z1303DicInd1));
         // Sends the current Enabled state of the three buttons as text, so a flag of 1 becomes
         // "1".
         AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         AssignProp("", false, bttButton2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton2_Enabled), 5, 0), true);
         AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         // Closes the response by writing the form's closing hidden fields.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Returns false in every case.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers each client event by name. The JSON for an event is split over two calls: the
      /// first gives the handler and the opening of iparms, and the second appends oparms and the
      /// closing brace. Together the two strings make one object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_DICTIPMATE","{handler:'Valid_Dictipmate',iparms:[]");
         setEventMetadata("VALID_DICTIPMATE",",oparms:[]}");
         // Only VALID_DICNROSEQU declares parameters. Each entry links a server field (av) to its
         // form field (fld) and edit picture (pic), and the entries that name only a control
         // (cmbDicIndAtiv, cmbDicIndCamp) carry the combo itself.
         setEventMetadata("VALID_DICNROSEQU","{handler:'Valid_Dicnrosequ',iparms:[{av:'A1303DicInd1',fld:'DICIND1',pic:''},{av:'A466DicCampo1L',fld:'DICCAMPO1L',pic:''},{av:'AV26GrdDscAjuda',fld:'vGRDDSCAJUDA',pic:''},{av:'AV22LinkInstrucoes',fld:'vLINKINSTRUCOES',pic:''},{av:'AV27HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'AV7UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A198DicTipMate',fld:'DICTIPMATE',pic:'@!'},{av:'A199DicNroSequ',fld:'DICNROSEQU',pic:'ZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'cmbDicIndAtiv'},{av:'A467DicIndAtiv',fld:'DICINDATIV',pic:'@!'},{av:'cmbDicIndCamp'},{av:'A468DicIndCamp',fld:'DICINDCAMP',pic:'@!'}]");
         // The outputs here list the same attributes, Z fields and button Enabled properties that
         // Valid_Dicnrosequ sends back at its end.
         setEventMetadata("VALID_DICNROSEQU",",oparms:[{av:'cmbDicIndAtiv'},{av:'A467DicIndAtiv',fld:'DICINDATIV',pic:'@!'},{av:'A470DicNomRotu',fld:'DICNOMROTU',pic:''},{av:'A469DicNomCamp',fld:'DICNOMCAMP',pic:''},{av:'A201DicNroEtiq',fld:'DICNROETIQ',pic:'999'},{av:'cmbDicIndCamp'},{av:'A468DicIndCamp',fld:'DICINDCAMP',pic:'@!'},{av:'A200DicNroOrde',fld:'DICNROORDE',pic:'ZZZ9'},{av:'A471DicValIndi',fld:'DICVALINDI',pic:''},{av:'A466DicCampo1L',fld:'DICCAMPO1L',pic:''},{av:'A1303DicInd1',fld:'DICIND1',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z198DicTipMate'},{av:'Z199DicNroSequ'},{av:'Z467DicIndAtiv'},{av:'Z470DicNomRotu'},{av:'Z469DicNomCamp'},{av:'Z201DicNroEtiq'},{av:'Z468DicIndCamp'},{av:'Z200DicNroOrde'},{av:'Z471DicValIndi'},{av:'Z466DicCampo1L'},{av:'Z1303DicInd1'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON2',prop:'Enabled'},{ctrl:'BUTTON1',prop:'Enabled'}]}");
         // The events from here on register an empty input list and an empty output list.
         setEventMetadata("VALID_DICNROORDE","{handler:'Valid_Dicnroorde',iparms:[]");
         setEventMetadata("VALID_DICNROORDE",",oparms:[]}");
         setEventMetadata("VALID_DICINDATIV","{handler:'Valid_Dicindativ',iparms:[]");
         setEventMetadata("VALID_DICINDATIV",",oparms:[]}");
         setEventMetadata("VALID_DICNROETIQ","{handler:'Valid_Dicnroetiq',iparms:[]");
         setEventMetadata("VALID_DICNROETIQ",",oparms:[]}");
         setEventMetadata("VALID_DICINDCAMP","{handler:'Valid_Dicindcamp',iparms:[]");
         setEventMetadata("VALID_DICINDCAMP",",oparms:[]}");
         setEventMetadata("VALID_DISNROSEQU","{handler:'Valid_Disnrosequ',iparms:[]");
         setEventMetadata("VALID_DISNROSEQU",",oparms:[]}");
         setEventMetadata("VALID_DISCODSUBC","{handler:'Valid_Discodsubc',iparms:[]");
         setEventMetadata("VALID_DISCODSUBC",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Distipentr',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes the output buffer before the cursors are closed. Database connections are closed
      /// only when IsMain is true.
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

      /// <summary>
      /// Closes cursors 1 and 3 of pr_default.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }

   }

}
