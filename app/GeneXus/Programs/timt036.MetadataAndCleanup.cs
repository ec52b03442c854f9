/*
 * Registers, for the partial class timt036, the client-side validation events and the cleanup run
 * at the end of a request. InitializeDynEvents pairs each VALID_ event name with a handler, the
 * fields that handler reads and the fields it writes back to the form. The cleanup method flushes
 * output, closes a fixed set of pr_default cursors through CloseOpenCursors and, only for the main
 * program, closes the context's connections.
 */
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Tooltips;
using GeneXus.DataExport;
namespace GeneXus.Programs
{
	public partial class timt036 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event is registered with two calls whose strings split one object between them. The
		/// first opens it with the handler name and iparms, and the second adds oparms and the
		/// closing brace. The pair therefore has to stay together and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// VALID_PEDNRO sends the key A150PedNro along with the mode, the screen flag and
			// today's date, and its output list refills the order's header attributes.
			setEventMetadata("VALID_PEDNRO","{handler:'Valid_Pednro',iparms:[{av:'A783PedValTota',fld:'PEDVALTOTA',pic:'ZZZ,ZZ9.99'},{av:'cmbPedCampo1L'},{av:'A773PedCampo1L',fld:'PEDCAMPO1L',pic:''},{av:'A150PedNro',fld:'PEDNRO',pic:'ZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'cmbPedIndImpr'},{av:'A778PedIndImpr',fld:'PEDINDIMPR',pic:'@!'},{av:'cmbPedIndCanc'},{av:'A777PedIndCanc',fld:'PEDINDCANC',pic:'@!'},{av:'A151PedDat',fld:'PEDDAT',pic:''}]");
			// The outputs also carry a Z-prefixed copy of the key and of each returned A
			// attribute, plus the Enabled property of two controls.
			setEventMetadata("VALID_PEDNRO",",oparms:[{av:'A775PedDesPaga',fld:'PEDDESPAGA',pic:''},{av:'A776PedDesTran',fld:'PEDDESTRAN',pic:''},{av:'A783PedValTota',fld:'PEDVALTOTA',pic:'ZZZ,ZZ9.99'},{av:'A781PedValFret',fld:'PEDVALFRET',pic:'ZZZZZZ9.99'},{av:'A782PedValOutr',fld:'PEDVALOUTR',pic:'ZZZZZZ9.99'},{av:'cmbPedIndImpr'},{av:'A778PedIndImpr',fld:'PEDINDIMPR',pic:'@!'},{av:'A151PedDat',fld:'PEDDAT',pic:''},{av:'A780PedPraEntr',fld:'PEDPRAENTR',pic:''},{av:'cmbPedIndCanc'},{av:'A777PedIndCanc',fld:'PEDINDCANC',pic:'@!'},{av:'A152PedCodForn',fld:'PEDCODFORN',pic:'ZZZZZ9'},{av:'cmbPedCampo1L'},{av:'A773PedCampo1L',fld:'PEDCAMPO1L',pic:''},{av:'A774PedCodUnid',fld:'PEDCODUNID',pic:'ZZ9'},{av:'A149CdpCod',fld:'CDPCOD',pic:'ZZ9'},{av:'A779PedNomForn',fld:'PEDNOMFORN',pic:''},{av:'A406CdpDes',fld:'CDPDES',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z150PedNro'},{av:'Z775PedDesPaga'},{av:'Z776PedDesTran'},{av:'Z783PedValTota'},{av:'Z781PedValFret'},{av:'Z782PedValOutr'},{av:'Z778PedIndImpr'},{av:'Z151PedDat'},{av:'Z780PedPraEntr'},{av:'Z777PedIndCanc'},{av:'Z152PedCodForn'},{av:'Z773PedCampo1L'},{av:'Z774PedCodUnid'},{av:'Z149CdpCod'},{av:'Z779PedNomForn'},{av:'Z406CdpDes'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON14',prop:'Enabled'}]}");
			// An empty iparms and oparms pair means the metadata lists no fields to send to this
			// handler and none to return to the form.
			setEventMetadata("VALID_PEDDAT","{handler:'Valid_Peddat',iparms:[]");
			setEventMetadata("VALID_PEDDAT",",oparms:[]}");
			setEventMetadata("VALID_PEDINDIMPR","{handler:'Valid_Pedindimpr',iparms:[]");
			setEventMetadata("VALID_PEDINDIMPR",",oparms:[]}");
			// Supplier code validation sends the code and the name but returns only the name, so
			// the supplier name is filled from the code.
			setEventMetadata("VALID_PEDCODFORN","{handler:'Valid_Pedcodforn',iparms:[{av:'A152PedCodForn',fld:'PEDCODFORN',pic:'ZZZZZ9'},{av:'A779PedNomForn',fld:'PEDNOMFORN',pic:''}]");
			setEventMetadata("VALID_PEDCODFORN",",oparms:[{av:'A779PedNomForn',fld:'PEDNOMFORN',pic:''}]}");
			setEventMetadata("VALID_PEDNOMFORN","{handler:'Valid_Pednomforn',iparms:[]");
			setEventMetadata("VALID_PEDNOMFORN",",oparms:[]}");
			// Same lookup pattern as the supplier code: CdpCod goes in, and only CdpDes comes
			// back.
			setEventMetadata("VALID_CDPCOD","{handler:'Valid_Cdpcod',iparms:[{av:'A149CdpCod',fld:'CDPCOD',pic:'ZZ9'},{av:'A406CdpDes',fld:'CDPDES',pic:''}]");
			setEventMetadata("VALID_CDPCOD",",oparms:[{av:'A406CdpDes',fld:'CDPDES',pic:''}]}");
			// VALID_SLCNRO sends the request number, its related fields and the variable
			// AV7CdpCodSele, and its output list returns the same set, including A147SlcNro
			// itself.
			setEventMetadata("VALID_SLCNRO","{handler:'Valid_Slcnro',iparms:[{av:'A147SlcNro',fld:'SLCNRO',pic:'ZZZZZ9'},{av:'A914SlcValUnit',fld:'SLCVALUNIT',pic:'ZZZ,ZZ9.99'},{av:'A912SlcQuantid',fld:'SLCQUANTID',pic:'ZZZZZ9'},{av:'A221SlcNroDocu',fld:'SLCNRODOCU',pic:'ZZZZZZ9'},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A910SlcNroPedi',fld:'SLCNROPEDI',pic:'ZZZZZ9'},{av:'A902SlcDesL1Ti',fld:'SLCDESL1TI',pic:''},{av:'A908SlcNomL1Au',fld:'SLCNOML1AU',pic:''},{av:'A220SlcDatSoli',fld:'SLCDATSOLI',pic:''},{av:'A900SlcDatPreR',fld:'SLCDATPRER',pic:''},{av:'A901SlcDatRece',fld:'SLCDATRECE',pic:''},{av:'A222SlcIndSitu',fld:'SLCINDSITU',pic:'@!'},{av:'A913SlcValTota',fld:'SLCVALTOTA',pic:'ZZZ,ZZ9.99'},{av:'A904SlcDscTitu',fld:'SLCDSCTITU',pic:''},{av:'A645ForNomAbre',fld:'FORNOMABRE',pic:''},{av:'AV7CdpCodSele',fld:'vCDPCODSELE',pic:'ZZ9'}]");
			setEventMetadata("VALID_SLCNRO",",oparms:[{av:'A910SlcNroPedi',fld:'SLCNROPEDI',pic:'ZZZZZ9'},{av:'A902SlcDesL1Ti',fld:'SLCDESL1TI',pic:''},{av:'A908SlcNomL1Au',fld:'SLCNOML1AU',pic:''},{av:'A220SlcDatSoli',fld:'SLCDATSOLI',pic:''},{av:'A900SlcDatPreR',fld:'SLCDATPRER',pic:''},{av:'A901SlcDatRece',fld:'SLCDATRECE',pic:''},{av:'A912SlcQuantid',fld:'SLCQUANTID',pic:'ZZZZZ9'},{av:'A914SlcValUnit',fld:'SLCVALUNIT',pic:'ZZZ,ZZ9.99'},{av:'A221SlcNroDocu',fld:'SLCNRODOCU',pic:'ZZZZZZ9'},{av:'A222SlcIndSitu',fld:'SLCINDSITU',pic:'@!'},{av:'A18ForCod',fld:'FORCOD',pic:'ZZZZZ9'},{av:'A913SlcValTota',fld:'SLCVALTOTA',pic:'ZZZ,ZZ9.99'},{av:'A904SlcDscTitu',fld:'SLCDSCTITU',pic:''},{av:'A645ForNomAbre',fld:'FORNOMABRE',pic:''},{av:'A147SlcNro',fld:'SLCNRO',pic:'ZZZZZ9'},{av:'AV7CdpCodSele',fld:'vCDPCODSELE',pic:'ZZ9'}]}");
			setEventMetadata("VALID_SLCNRODOCU","{handler:'Valid_Slcnrodocu',iparms:[]");
			setEventMetadata("VALID_SLCNRODOCU",",oparms:[]}");
			setEventMetadata("VALID_SLCQUANTID","{handler:'Valid_Slcquantid',iparms:[]");
			setEventMetadata("VALID_SLCQUANTID",",oparms:[]}");
			setEventMetadata("VALID_SLCVALUNIT","{handler:'Valid_Slcvalunit',iparms:[]");
			setEventMetadata("VALID_SLCVALUNIT",",oparms:[]}");
		}
		/// <summary>
		/// The output buffer is flushed before any cursor or connection is released.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer() ;
			/* Close Cursors with no next page */
			CloseOpenCursors();
			// Connections close only when this object is the main program; otherwise the context's
			// connections are left open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}
		/// <summary>
		/// Closes seven pr_default cursors by index, in the listed order rather than in numeric
		/// order.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(29);
			pr_default.close(31);
			pr_default.close(30);
			pr_default.close(7);
			pr_default.close(20);
			pr_default.close(19);
		}
	}
}
