/*
 * Runs the server side of the check on the UsuCod field of a web form handler. Valid_Usucod puts
 * each combo box in step with its A-prefixed field and runs the load and draw steps. It then keeps
 * each combo's value inside its item list and sends back the A fields, the Z-prefixed fields as
 * hidden inputs and the Enabled state of four buttons. InitializeDynEvents records, for each
 * VALID_ event, the handler and the fields it reads and returns; only VALID_USUCOD lists any
 * fields. cleanup flushes output, closes the pr_default cursor and closes connections only when
 * IsMain is true.
 */
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class tgst002 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      public void Valid_Usucod( )
      {
         // Each pair copies the combo's current value into its field and writes it back, so field
         // and control hold the same value before the screen is loaded and drawn.
         A1031UsuInd4 = cmbUsuInd4.CurrentValue;
         cmbUsuInd4.CurrentValue = A1031UsuInd4;
         A1030UsuInd3 = cmbUsuInd3.CurrentValue;
         cmbUsuInd3.CurrentValue = A1030UsuInd3;
         A1029UsuInd2 = cmbUsuInd2.CurrentValue;
         cmbUsuInd2.CurrentValue = A1029UsuInd2;
         A1036UsuIndPriv = cmbUsuIndPriv.CurrentValue;
         cmbUsuIndPriv.CurrentValue = A1036UsuIndPriv;
         A1040UsuTipAces = cmbUsuTipAces.CurrentValue;
         cmbUsuTipAces.CurrentValue = A1040UsuTipAces;
         context.wbHandled = 1;
         // These four calls run before any value is sent back, so the values sent below are the
         // ones left after the load and draw steps.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // A combo with no items is skipped and its field keeps its value. Otherwise the field is
         // replaced by what getValidValue returns for it, and that result is written back to the
         // control.
         if ( cmbUsuIndPriv.ItemCount > 0 )
         {
            A1036UsuIndPriv = cmbUsuIndPriv.getValidValue(A1036UsuIndPriv);
            cmbUsuIndPriv.CurrentValue = A1036UsuIndPriv;
         }
         if ( cmbUsuTipAces.ItemCount > 0 )
         {
            A1040UsuTipAces = cmbUsuTipAces.getValidValue(A1040UsuTipAces);
            cmbUsuTipAces.CurrentValue = A1040UsuTipAces;
         }
         if ( cmbUsuInd2.ItemCount > 0 )
         {
            A1029UsuInd2 = cmbUsuInd2.getValidValue(A1029UsuInd2);
            cmbUsuInd2.CurrentValue = A1029UsuInd2;
         }
         if ( cmbUsuInd3.ItemCount > 0 )
         {
            A1030UsuInd3 = cmbUsuInd3.getValidValue(A1030UsuInd3);
            cmbUsuInd3.CurrentValue = A1030UsuInd3;
         }
         if ( cmbUsuInd4.ItemCount > 0 )
         {
            A1031UsuInd4 = cmbUsuInd4.getValidValue(A1031UsuInd4);
            cmbUsuInd4.CurrentValue = A1031UsuInd4;
         }
         // String fields are right-trimmed before sending. For each combo, the control's value is
         // reset from its field and its "Values" property is resent from ToJavascriptSource, so
         // the client gets both the chosen value and the item list.
         AssignAttri("", false, "A1039UsuNom", StringUtil.RTrim( A1039UsuNom));
         AssignAttri("", false, "A1026UsuCodSexo", StringUtil.RTrim( A1026UsuCodSexo));
         AssignAttri("", false, "A1036UsuIndPriv", StringUtil.RTrim( A1036UsuIndPriv));
         cmbUsuIndPriv.CurrentValue = StringUtil.RTrim( A1036UsuIndPriv);
         AssignProp("", false, cmbUsuIndPriv_Internalname, "Values", cmbUsuIndPriv.ToJavascriptSource(), true);
         AssignAttri("", false, "A1028UsuDesSenh", StringUtil.RTrim( A1028UsuDesSenh));
         AssignAttri("", false, "A1033UsuIndEmpr", StringUtil.RTrim( A1033UsuIndEmpr));
         AssignAttri("", false, "A1037UsuIndRela", StringUtil.RTrim( A1037UsuIndRela));
         AssignAttri("", false, "A1032UsuIndBase", StringUtil.RTrim( A1032UsuIndBase));
         AssignAttri("", false, "A1034UsuIndFunc", StringUtil.RTrim( A1034UsuIndFunc));
         AssignAttri("", false, "A1038UsuIndSoli", StringUtil.RTrim( A1038UsuIndSoli));
         AssignAttri("", false, "A1040UsuTipAces", StringUtil.RTrim( A1040UsuTipAces));
         cmbUsuTipAces.CurrentValue = StringUtil.RTrim( A1040UsuTipAces);
         AssignProp("", false, cmbUsuTipAces_Internalname, "Values", cmbUsuTipAces.ToJavascriptSource(), true);
         AssignAttri("", false, "A1029UsuInd2", StringUtil.RTrim( A1029UsuInd2));
         cmbUsuInd2.CurrentValue = StringUtil.RTrim( A1029UsuInd2);
         AssignProp("", false, cmbUsuInd2_Internalname, "Values", cmbUsuInd2.ToJavascriptSource(), true);
         AssignAttri("", false, "A1030UsuInd3", StringUtil.RTrim( A1030UsuInd3));
         cmbUsuInd3.CurrentValue = StringUtil.RTrim( A1030UsuInd3);
         AssignProp("", false, cmbUsuInd3_Internalname, "Values", cmbUsuInd3.ToJavascriptSource(), true);
         AssignAttri("", false, "A1031UsuInd4", StringUtil.RTrim( A1031UsuInd4));
         cmbUsuInd4.CurrentValue = StringUtil.RTrim( A1031UsuInd4);
         AssignProp("", false, cmbUsuInd4_Internalname, "Values", cmbUsuInd4.ToJavascriptSource(), true);
         // The number is formatted with length 3 and no decimals, and LTrim drops the left
         // padding: 7 becomes "  7" and then "7", which fits the ZZ9 picture declared in the event
         // metadata.
         AssignAttri("", false, "A1027UsuCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1027UsuCodUnid), 3, 0, ".", "")));
         AssignAttri("", false, "A1025UsuCampo1L", StringUtil.RTrim( A1025UsuCampo1L));
         AssignAttri("", false, "A164UsuCodUsua", StringUtil.RTrim( A164UsuCodUsua));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z fields go out as hidden form fields rather than through AssignAttri. The full set
         // matches the Z entries in the VALID_USUCOD oparms list.
         GxWebStd.gx_hidden_field( context, "Z124UsuCod", StringUtil.RTrim( Z124UsuCod));
         GxWebStd.gx_hidden_field( context, "Z1039UsuNom", StringUtil.RTrim( Z1039UsuNom));
         GxWebStd.gx_hidden_field( context, "Z1026UsuCodSexo", StringUtil.RTrim( Z1026UsuCodSexo));
         GxWebStd.gx_hidden_field( context, "Z1036UsuIndPriv", StringUtil.RTrim( Z1036UsuIndPriv));
         GxWebStd.gx_hidden_field( context, "Z1028UsuDesSenh", StringUtil.RTrim( Z1028UsuDesSenh));
         GxWebStd.gx_hidden_field( context, "Z1033UsuIndEmpr", StringUtil.RTrim( Z1033UsuIndEmpr));
         GxWebStd.gx_hidden_field( context, "Z1037UsuIndRela", StringUtil.RTrim( Z1037UsuIndRela));
         GxWebStd.gx_hidden_field( context, "Z1032UsuIndBase", StringUtil.RTrim( Z1032UsuIndBase));
         GxWebStd.gx_hidden_field( context, "Z1034UsuIndFunc", StringUtil.RTrim( Z1034UsuIndFunc));
         GxWebStd.gx_hidden_field( context, "Z1038UsuIndSoli", StringUtil.RTrim( Z1038UsuIndSoli));
         GxWebStd.gx_hidden_field( context, "Z1040UsuTipAces", StringUtil.RTrim( Z1040UsuTipAces));
         GxWebStd.gx_hidden_field( context, "Z1029UsuInd2", StringUtil.RTrim( Z1029UsuInd2));
         GxWebStd.gx_hidden_field( context, "Z1030UsuInd3", StringUtil.RTrim( Z1030UsuInd3));
         GxWebStd.gx_hidden_field( context, "Z1031UsuInd4", StringUtil.RTrim( Z1031UsuInd4));
         GxWebStd.gx_hidden_field( context, "Z1027UsuCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1027UsuCodUnid), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z1025UsuCampo1L", StringUtil.RTrim( Z1025UsuCampo1L));
         GxWebStd.gx_hidden_field( context, "Z164UsuCodUsua", StringUtil.RTrim( Z164UsuCodUsua));
         // Each Enabled integer is sent as text of width 5 with no decimals, left-trimmed, so 1
         // becomes "1".
         AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
         // Called last, after every hidden field above has been written.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Returning false marks this handler as not supporting SPA.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's metadata is split across two calls. The first string opens the object with
         // the handler and iparms, and the second adds ",oparms:[...]" and the closing brace, so
         // only both together form one object. The field lists here name what Valid_Usucod reads
         // and sends back, so they must be kept in step with that method when fields are added or
         // removed.
         setEventMetadata("VALID_USUCOD","{handler:'Valid_Usucod',iparms:[{av:'cmbUsuInd4'},{av:'A1031UsuInd4',fld:'USUIND4',pic:'@!'},{av:'cmbUsuInd3'},{av:'A1030UsuInd3',fld:'USUIND3',pic:'@!'},{av:'cmbUsuInd2'},{av:'A1029UsuInd2',fld:'USUIND2',pic:'@!'},{av:'A124UsuCod',fld:'USUCOD',pic:'@!'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1026UsuCodSexo',fld:'USUCODSEXO',pic:'@!'},{av:'cmbUsuIndPriv'},{av:'A1036UsuIndPriv',fld:'USUINDPRIV',pic:'@!'},{av:'A1027UsuCodUnid',fld:'USUCODUNID',pic:'ZZ9'},{av:'cmbUsuTipAces'},{av:'A1040UsuTipAces',fld:'USUTIPACES',pic:'@!'}]");
         setEventMetadata("VALID_USUCOD",",oparms:[{av:'A1039UsuNom',fld:'USUNOM',pic:''},{av:'A1026UsuCodSexo',fld:'USUCODSEXO',pic:'@!'},{av:'cmbUsuIndPriv'},{av:'A1036UsuIndPriv',fld:'USUINDPRIV',pic:'@!'},{av:'A1028UsuDesSenh',fld:'USUDESSENH',pic:'@!'},{av:'A1033UsuIndEmpr',fld:'USUINDEMPR',pic:'@!'},{av:'A1037UsuIndRela',fld:'USUINDRELA',pic:'@!'},{av:'A1032UsuIndBase',fld:'USUINDBASE',pic:'@!'},{av:'A1034UsuIndFunc',fld:'USUINDFUNC',pic:'@!'},{av:'A1038UsuIndSoli',fld:'USUINDSOLI',pic:'@!'},{av:'cmbUsuTipAces'},{av:'A1040UsuTipAces',fld:'USUTIPACES',pic:'@!'},{av:'cmbUsuInd2'},{av:'A1029UsuInd2',fld:'USUIND2',pic:'@!'},{av:'cmbUsuInd3'},{av:'A1030UsuInd3',fld:'USUIND3',pic:'@!'},{av:'cmbUsuInd4'},{av:'A1031UsuInd4',fld:'USUIND4',pic:'@!'},{av:'A1027UsuCodUnid',fld:'USUCODUNID',pic:'ZZ9'},{av:'A1025UsuCampo1L',fld:'USUCAMPO1L',pic:''},{av:'A164UsuCodUsua',fld:'USUCODUSUA',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z124UsuCod'},{av:'Z1039UsuNom'},{av:'Z1026UsuCodSexo'},{av:'Z1036UsuIndPriv'},{av:'Z1028UsuDesSenh'},{av:'Z1033UsuIndEmpr'},{av:'Z1037UsuIndRela'},{av:'Z1032UsuIndBase'},{av:'Z1034UsuIndFunc'},{av:'Z1038UsuIndSoli'},{av:'Z1040UsuTipAces'},{av:'Z1029UsuInd2'},{av:'Z1030UsuInd3'},{av:'Z1031UsuInd4'},{av:'Z1027UsuCodUnid'},{av:'Z1025UsuCampo1L'},{av:'Z164UsuCodUsua'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'}]}");
         // This validator and the ones below have empty iparms and oparms, so their events carry
         // no field values either way.
         setEventMetadata("VALID_USUCODSEXO","{handler:'Valid_Usucodsexo',iparms:[]");
         setEventMetadata("VALID_USUCODSEXO",",oparms:[]}");
         setEventMetadata("VALID_USUINDPRIV","{handler:'Valid_Usuindpriv',iparms:[]");
         setEventMetadata("VALID_USUINDPRIV",",oparms:[]}");
         setEventMetadata("VALID_USUDESSENH","{handler:'Valid_Usudessenh',iparms:[]");
         setEventMetadata("VALID_USUDESSENH",",oparms:[]}");
         setEventMetadata("VALID_USUINDEMPR","{handler:'Valid_Usuindempr',iparms:[]");
         setEventMetadata("VALID_USUINDEMPR",",oparms:[]}");
         setEventMetadata("VALID_USUINDRELA","{handler:'Valid_Usuindrela',iparms:[]");
         setEventMetadata("VALID_USUINDRELA",",oparms:[]}");
         setEventMetadata("VALID_USUINDBASE","{handler:'Valid_Usuindbase',iparms:[]");
         setEventMetadata("VALID_USUINDBASE",",oparms:[]}");
         setEventMetadata("VALID_USUINDFUNC","{handler:'Valid_Usuindfunc',iparms:[]");
         setEventMetadata("VALID_USUINDFUNC",",oparms:[]}");
         setEventMetadata("VALID_USUCODUNID","{handler:'Valid_Usucodunid',iparms:[]");
         setEventMetadata("VALID_USUCODUNID",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Buffered output is flushed before cursors and connections are closed.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this handler is the main one.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursor 1 of pr_default is closed here.
         pr_default.close(1);
      }

   }

}
