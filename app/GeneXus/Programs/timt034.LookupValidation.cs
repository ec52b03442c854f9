/*
 * Declares client-side validation events for a form's fields and implements the server handlers
 * that check foreign-key codes against the database. Each Valid_ handler clears its key's null
 * flags and runs a numbered cursor on pr_default with those values. Status 101 means no matching
 * row, and the handler reports an error only when the key was actually filled in. Where a
 * description exists, the handler copies it from the cursor output, closes the cursor, calls
 * dynload_actions and sends the value to the client with AssignAttri. cleanup flushes output and
 * closes these same cursors, and it closes connections only when this object is the main one.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returning false tells the base class that this page does not support SPA handling.
      /// </summary>
      override protected bool IsSpaSupported( )
      {
         return false ;
      }
	/// <summary>
	/// Each event is registered by a pair of setEventMetadata calls. The first string opens with
	/// the handler name and iparms, the values sent from the client. The second starts with
	/// ",oparms" and ends with "}", so the pair joins into one {handler, iparms, oparms}
	/// description and must stay together and in this order.
	/// </summary>
	public override void InitializeDynEvents( )
	{
		// The record-number check sends almost every record attribute along with the date, screen,
		// mode and user variables, so the handler has the full screen state.
		this.setEventMetadata("VALID_SLCNRO","{handler:'Valid_Slcnro',iparms:[{av:'A896SlcCampo1L',fld:'SLCCAMPO1L',pic:''},{av:'A903SlcDesLocP',fld:'SLCDESLOCP',pic:''},{av:'A1207SlcTipSitu',fld:'SLCTIPSITU',pic:''},{av:'A914SlcValUnit',fld:'SLCVALUNIT',pic:'ZZZ,ZZ9.99'},{av:'A898SlcCodAuto',fld:'SLCCODAUTO',pic:''},{av:'A897SlcCodAssu',fld:'SLCCODASSU',pic:'@!'},{av:'A908SlcNomL1Au',fld:'SLCNOML1AU',pic:''},{av:'A902SlcDesL1Ti',fld:'SLCDESL1TI',pic:''},{av:'A910SlcNroPedi',fld:'SLCNROPEDI',pic:'ZZZZZ9'},{av:'A901SlcDatRece',fld:'SLCDATRECE',pic:''},{av:'AV11HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'AV36UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A147SlcNro',fld:'SLCNRO',pic:'ZZZZZ9'},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'AV37UsuCodUnidDepositaria',fld:'vUSUCODUNIDDEPOSITARIA',pic:'ZZ9'},{av:'cmbSlcIndSitu'},{av:'A222SlcIndSitu',fld:'SLCINDSITU',pic:'@!'},{av:'A1045SlcCodLeit',fld:'SLCCODLEIT',pic:'@!'},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A43EdiNro',fld:'EDINRO',pic:'ZZZZ9'},{av:'A2IdiCod',fld:'IDICOD',pic:'@!'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A6LpuCod',fld:'LPUCOD',pic:'ZZZZ9'},{av:'A53SetCod',fld:'SETCOD',pic:'ZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV13IndOrigem',fld:'vINDORIGEM',pic:''},{av:'A220SlcDatSoli',fld:'SLCDATSOLI',pic:''},{av:'A900SlcDatPreR',fld:'SLCDATPRER',pic:''},{av:'cmbSlcIndTemC'},{av:'A906SlcIndTemC',fld:'SLCINDTEMC',pic:'@!'},{av:'A899SlcCodUnid',fld:'SLCCODUNID',pic:'ZZ9'},{av:'A911SlcQtdVolu',fld:'SLCQTDVOLU',pic:'ZZ9'},{av:'A912SlcQuantid',fld:'SLCQUANTID',pic:'ZZZZZ9'},{av:'A1130SlcTipBibl',fld:'SLCTIPBIBL',pic:''},{av:'AV17OrigemCurso',fld:'vORIGEMCURSO',pic:''}]");
		// Returns the whole record, the matching Z-prefixed copies of each attribute, and the
		// Enabled state of two controls, so the client can refresh the entire form after the
		// record number changes.
		setEventMetadata("VALID_SLCNRO",",oparms:[{av:'A1046SlcNomLeit',fld:'SLCNOMLEIT',pic:''},{av:'A1207SlcTipSitu',fld:'SLCTIPSITU',pic:''},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A68ForNomComp',fld:'FORNOMCOMP',pic:''},{av:'A220SlcDatSoli',fld:'SLCDATSOLI',pic:''},{av:'A900SlcDatPreR',fld:'SLCDATPRER',pic:''},{av:'A902SlcDesL1Ti',fld:'SLCDESL1TI',pic:''},{av:'A908SlcNomL1Au',fld:'SLCNOML1AU',pic:''},{av:'A897SlcCodAssu',fld:'SLCCODASSU',pic:'@!'},{av:'A898SlcCodAuto',fld:'SLCCODAUTO',pic:''},{av:'A43EdiNro',fld:'EDINRO',pic:'ZZZZ9'},{av:'A558EdiNomAbre',fld:'EDINOMABRE',pic:''},{av:'A2IdiCod',fld:'IDICOD',pic:'@!'},{av:'A668IdiDes',fld:'IDIDES',pic:''},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'A911SlcQtdVolu',fld:'SLCQTDVOLU',pic:'ZZ9'},{av:'A6LpuCod',fld:'LPUCOD',pic:'ZZZZ9'},{av:'A694LpuNom',fld:'LPUNOM',pic:''},{av:'A903SlcDesLocP',fld:'SLCDESLOCP',pic:''},{av:'A914SlcValUnit',fld:'SLCVALUNIT',pic:'ZZZ,ZZ9.99'},{av:'A912SlcQuantid',fld:'SLCQUANTID',pic:'ZZZZZ9'},{av:'A910SlcNroPedi',fld:'SLCNROPEDI',pic:'ZZZZZ9'},{av:'A221SlcNroDocu',fld:'SLCNRODOCU',pic:'ZZZZZZ9'},{av:'A901SlcDatRece',fld:'SLCDATRECE',pic:''},{av:'A909SlcNomSoli',fld:'SLCNOMSOLI',pic:''},{av:'A899SlcCodUnid',fld:'SLCCODUNID',pic:'ZZ9'},{av:'A110CctCod',fld:'CCTCOD',pic:'@!'},{av:'cmbSlcIndSitu'},{av:'A222SlcIndSitu',fld:'SLCINDSITU',pic:'@!'},{av:'cmbSlcIndTemC'},{av:'A906SlcIndTemC',fld:'SLCINDTEMC',pic:'@!'},{av:'A53SetCod',fld:'SETCOD',pic:'ZZZZZ9'},{av:'A157SetDes',fld:'SETDES',pic:'@!'},{av:'A896SlcCampo1L',fld:'SLCCAMPO1L',pic:''},{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A8SacNro',fld:'SACNRO',pic:'ZZ9'},{av:'A108CurCod',fld:'CURCOD',pic:'ZZZZ9'},{av:'A109DcpNro',fld:'DCPNRO',pic:'ZZZ9'},{av:'A1045SlcCodLeit',fld:'SLCCODLEIT',pic:'@!'},{av:'A1130SlcTipBibl',fld:'SLCTIPBIBL',pic:''},{av:'A913SlcValTota',fld:'SLCVALTOTA',pic:'ZZZ,ZZ9.99'},{av:'A904SlcDscTitu',fld:'SLCDSCTITU',pic:''},{av:'A192AcoDes',fld:'ACODES',pic:''},{av:'A127SacNom',fld:'SACNOM',pic:''},{av:'A125CurNom',fld:'CURNOM',pic:''},{av:'A126DcpNom',fld:'DCPNOM',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z147SlcNro'},{av:'Z1046SlcNomLeit'},{av:'Z1207SlcTipSitu'},{av:'Z18ForCod'},{av:'Z68ForNomComp'},{av:'Z220SlcDatSoli'},{av:'Z900SlcDatPreR'},{av:'Z902SlcDesL1Ti'},{av:'Z908SlcNomL1Au'},{av:'Z897SlcCodAssu'},{av:'Z898SlcCodAuto'},{av:'Z43EdiNro'},{av:'Z558EdiNomAbre'},{av:'Z2IdiCod'},{av:'Z668IdiDes'},{av:'Z1TidCod'},{av:'Z942TidDes'},{av:'Z911SlcQtdVolu'},{av:'Z6LpuCod'},{av:'Z694LpuNom'},{av:'Z903SlcDesLocP'},{av:'Z914SlcValUnit'},{av:'Z912SlcQuantid'},{av:'Z910SlcNroPedi'},{av:'Z221SlcNroDocu'},{av:'Z901SlcDatRece'},{av:'Z909SlcNomSoli'},{av:'Z899SlcCodUnid'},{av:'Z110CctCod'},{av:'Z222SlcIndSitu'},{av:'Z906SlcIndTemC'},{av:'Z53SetCod'},{av:'Z157SetDes'},{av:'Z896SlcCampo1L'},{av:'Z7AcoNro'},{av:'Z8SacNro'},{av:'Z108CurCod'},{av:'Z109DcpNro'},{av:'Z1045SlcCodLeit'},{av:'Z1130SlcTipBibl'},{av:'Z913SlcValTota'},{av:'Z904SlcDscTitu'},{av:'Z192AcoDes'},{av:'Z127SacNom'},{av:'Z125CurNom'},{av:'Z126DcpNom'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON10',prop:'Enabled'}]}");
		// Events whose iparms and oparms are both empty exchange no field values with the server.
		setEventMetadata("VALID_SLCINDSITU","{handler:'Valid_Slcindsitu',iparms:[]");
		setEventMetadata("VALID_SLCINDSITU",",oparms:[]}");
		setEventMetadata("VALID_SLCDATSOLI","{handler:'Valid_Slcdatsoli',iparms:[]");
		setEventMetadata("VALID_SLCDATSOLI",",oparms:[]}");
		setEventMetadata("VALID_SLCDATPRER","{handler:'Valid_Slcdatprer',iparms:[]");
		setEventMetadata("VALID_SLCDATPRER",",oparms:[]}");
		// The document-number check sends the number and title and gets the title back, so the
		// client can show the resolved title.
		setEventMetadata("VALID_SLCNRODOCU","{handler:'Valid_Slcnrodocu',iparms:[{av:'A221SlcNroDocu',fld:'SLCNRODOCU',pic:'ZZZZZZ9'},{av:'A904SlcDscTitu',fld:'SLCDSCTITU',pic:''}]");
		setEventMetadata("VALID_SLCNRODOCU",",oparms:[{av:'A904SlcDscTitu',fld:'SLCDSCTITU',pic:''}]}");
		setEventMetadata("VALID_SLCQUANTID","{handler:'Valid_Slcquantid',iparms:[]");
		setEventMetadata("VALID_SLCQUANTID",",oparms:[]}");
		setEventMetadata("VALID_SLCQTDVOLU","{handler:'Valid_Slcqtdvolu',iparms:[]");
		setEventMetadata("VALID_SLCQTDVOLU",",oparms:[]}");
		setEventMetadata("VALID_SLCCODUNID","{handler:'Valid_Slccodunid',iparms:[]");
		setEventMetadata("VALID_SLCCODUNID",",oparms:[]}");
		// The cost-center check sends only the code and returns nothing, because Valid_Cctcod only
		// validates and never fills a description.
		setEventMetadata("VALID_CCTCOD","{handler:'Valid_Cctcod',iparms:[{av:'A110CctCod',fld:'CCTCOD',pic:'@!'}]");
		setEventMetadata("VALID_CCTCOD",",oparms:[]}");
		setEventMetadata("VALID_ACONRO","{handler:'Valid_Aconro',iparms:[{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A192AcoDes',fld:'ACODES',pic:''}]");
		setEventMetadata("VALID_ACONRO",",oparms:[{av:'A192AcoDes',fld:'ACODES',pic:''}]}");
		// The sub-area key is composite, so both ACONRO and SACNRO are sent. The course/discipline
		// pair below is handled the same way.
		setEventMetadata("VALID_SACNRO","{handler:'Valid_Sacnro',iparms:[{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A8SacNro',fld:'SACNRO',pic:'ZZ9'},{av:'A127SacNom',fld:'SACNOM',pic:''}]");
		setEventMetadata("VALID_SACNRO",",oparms:[{av:'A127SacNom',fld:'SACNOM',pic:''}]}");
		setEventMetadata("VALID_CURCOD","{handler:'Valid_Curcod',iparms:[{av:'A108CurCod',fld:'CURCOD',pic:'ZZZZ9'},{av:'A125CurNom',fld:'CURNOM',pic:''}]");
		setEventMetadata("VALID_CURCOD",",oparms:[{av:'A125CurNom',fld:'CURNOM',pic:''}]}");
		setEventMetadata("VALID_DCPNRO","{handler:'Valid_Dcpnro',iparms:[{av:'A108CurCod',fld:'CURCOD',pic:'ZZZZ9'},{av:'A109DcpNro',fld:'DCPNRO',pic:'ZZZ9'},{av:'A126DcpNom',fld:'DCPNOM',pic:''}]");
		setEventMetadata("VALID_DCPNRO",",oparms:[{av:'A126DcpNom',fld:'DCPNOM',pic:''}]}");
		setEventMetadata("VALID_SLCVALUNIT","{handler:'Valid_Slcvalunit',iparms:[]");
		setEventMetadata("VALID_SLCVALUNIT",",oparms:[]}");
		setEventMetadata("VALID_EDINRO","{handler:'Valid_Edinro',iparms:[]");
		setEventMetadata("VALID_EDINRO",",oparms:[]}");
		setEventMetadata("VALID_SLCCODLEIT","{handler:'Valid_Slccodleit',iparms:[]");
		setEventMetadata("VALID_SLCCODLEIT",",oparms:[]}");
	}

	/// <summary>
	/// Flushes buffered output first, then closes cursors. It closes the context's connections only
	/// when this object is the main program, so a nested call leaves the caller's connections open.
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
	/// Closes cursors 1, 34, 30, 29, 31, 32 and 28, which include every cursor the Valid_ handlers
	/// below open.
	/// </summary>
	protected void CloseOpenCursors( )
	{
	   pr_default.close(1);
	   pr_default.close(34);
	   pr_default.close(30);
	   pr_default.close(29);
	   pr_default.close(31);
	   pr_default.close(32);
	   pr_default.close(28);
	}

	public void Valid_Cctcod( )
	{
		// Marks the key as not null so the cursor filters on the actual value passed next to the
		// flag.
		n110CctCod = false ;
		pr_default.execute(34, new Object[] {n110CctCod, A110CctCod});
		// A status of 101 from the cursor means no row matched the key.
		if ( (pr_default.getStatus(34) == 101) )
		{
			// A code that is empty after trimming trailing spaces counts as not entered and raises
			// no error. For example, "   " trims to "", so it passes.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A110CctCod)) ) )
			{
				GX_msglist.addItem("Não existe 'Centro de custos'.", "ForeignKeyNotFound", 1, "CCTCOD");
				// AnyError = 1 flags the request as failed, and GX_FocusControl moves focus to the
				// offending input.
				AnyError = 1 ;
				GX_FocusControl = edtCctCod_Internalname ;
			}
		}
		// The cursor is closed whether or not a row was found.
		pr_default.close(34);
		dynload_actions( ) ;
	}

	public void Valid_Aconro( )
	{
		n7AcoNro = false ;
		pr_default.execute(29, new Object[] {n7AcoNro, A7AcoNro});
		if ( (pr_default.getStatus(29) == 101) )
		{
			// A zero number counts as not entered, so a missing row raises no error.
			if ( ! ( (0==A7AcoNro) ) )
			{
				GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
				AnyError = 1 ;
				GX_FocusControl = edtAcoNro_Internalname ;
			}
		}
		// The description is read from the cursor's first result slot before the cursor is closed
		// on the next line.
		A192AcoDes = T003Y31_A192AcoDes[0] ;
		pr_default.close(29);
		dynload_actions( ) ;
		// Sends the trimmed description to the client, matching the ACODES entry in this event's
		// oparms.
		AssignAttri("", false, "A192AcoDes", StringUtil.RTrim( A192AcoDes));
	}

	public void Valid_Sacnro( )
	{
		n7AcoNro = false ;
		n8SacNro = false ;
		// The null flag for each part of the key is passed right before its value, in the same
		// order as in the cursor parameters.
		pr_default.execute(30, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
		if ( (pr_default.getStatus(30) == 101) )
		{
			// An error is raised only when both parts of the key are non-zero. For example, AcoNro
			// 3 with SacNro 0 skips the message even though no row was found.
			if ( ! ( (0==A7AcoNro) || (0==A8SacNro) ) )
			{
				// Both the message and the focus point at the ACONRO field rather than SACNRO.
				GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
				AnyError = 1 ;
				GX_FocusControl = edtAcoNro_Internalname ;
			}
		}
		// Copies the sub-area name from the first result slot while cursor 30 is still open.
		A127SacNom = T003Y32_A127SacNom[0] ;
		pr_default.close(30);
		dynload_actions( ) ;
		AssignAttri("", false, "A127SacNom", StringUtil.RTrim( A127SacNom));
	}

	public void Valid_Curcod( )
	{
		n108CurCod = false ;
		// Cursor 31 looks up the course by its single code, with the null flag ahead of the value.
		pr_default.execute(31, new Object[] {n108CurCod, A108CurCod});
		if ( (pr_default.getStatus(31) == 101) )
		{
			if ( ! ( (0==A108CurCod) ) )
			{
				GX_msglist.addItem("Não existe 'Cursos'.", "ForeignKeyNotFound", 1, "CURCOD");
				AnyError = 1 ;
				GX_FocusControl = edtCurCod_Internalname ;
			}
		}
		// The course name comes from the first result slot and is sent to the client below as
		// CURNOM.
		A125CurNom = T003Y33_A125CurNom[0] ;
		pr_default.close(31);
		dynload_actions( ) ;
		AssignAttri("", false, "A125CurNom", StringUtil.RTrim( A125CurNom));
	}

	public void Valid_Dcpnro( )
	{
		n108CurCod = false ;
		n109DcpNro = false ;
		// The discipline key is the course code plus the discipline number, and each part is
		// preceded by its null flag.
		pr_default.execute(32, new Object[] {n108CurCod, A108CurCod, n109DcpNro, A109DcpNro});
		if ( (pr_default.getStatus(32) == 101) )
		{
			// As with the sub-area check, a zero in either part of the key suppresses the error.
			// For example, CurCod 12 with DcpNro 0 raises nothing.
			if ( ! ( (0==A108CurCod) || (0==A109DcpNro) ) )
			{
				// The message and focus go to the CURCOD field, the first part of the composite
				// key.
				GX_msglist.addItem("Não existe 'Disciplinas'.", "ForeignKeyNotFound", 1, "CURCOD");
				AnyError = 1 ;
				GX_FocusControl = edtCurCod_Internalname ;
			}
		}
		// The discipline name is taken from the first result slot before closing, then sent to the
		// client as DCPNOM.
		A126DcpNom = T003Y34_A126DcpNom[0] ;
		pr_default.close(32);
		dynload_actions( ) ;
		AssignAttri("", false, "A126DcpNom", StringUtil.RTrim( A126DcpNom));
	}

}
}
