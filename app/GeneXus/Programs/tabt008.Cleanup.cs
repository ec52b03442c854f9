/*
 * Declares, for a web transaction handler, which screen values each field-validation event
 * receives from the page and sends back, and releases data resources when a request ends.
 * InitializeDynEvents registers one metadata description per validation event: a handler name, its
 * input parameters and its output parameters. cleanup flushes the response buffer, then closes
 * this handler's open cursors through CloseOpenCursors, and closes the context's database
 * connections only when the handler is the main program of the request.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class tabt008 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every event here is registered with two consecutive setEventMetadata calls under the
		/// same event name. The first text opens the description and lists the inputs, and the
		/// second begins with a comma and ends with the closing brace, so it continues the first.
		/// Keep each pair together and in this order.
		/// </summary>
		public override void InitializeDynEvents()
		{
			// A DOCNRO change sends the mode, the screen flag and the type and registration
			// selectors as inputs, so the handler can decide how to look up or number the record.
			setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'cmbDocTipRegi'},{av:'A518DocTipRegi',fld:'DOCTIPREGI',pic:''},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1319RpiNroSequ',fld:'RPINROSEQU',pic:'ZZZZ9'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			// The outputs reload every document attribute, its old-value (Z-prefixed) copy and the
			// descriptions of the related codes. They also set the Enabled state of the get,
			// delete, enter and check buttons, so a lookup by number can refill the whole form and
			// switch the allowed actions.
			setEventMetadata("VALID_DOCNRO",",oparms:[{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A13DocCodAssu',fld:'DOCCODASSU',pic:'@!'},{av:'A14DocCodAuto',fld:'DOCCODAUTO',pic:''},{av:'A2IdiCod',fld:'IDICOD',pic:'@!'},{av:'A509DocNomL1Au',fld:'DOCNOML1AU',pic:''},{av:'A508DocNomCong',fld:'DOCNOMCONG',pic:''},{av:'A11DocNomAuto',fld:'DOCNOMAUTO',pic:''},{av:'A500DocDesL1Ti',fld:'DOCDESL1TI',pic:''},{av:'A498DocDesEqui',fld:'DOCDESEQUI',pic:''},{av:'A12DocDesTitu',fld:'DOCDESTITU',pic:''},{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A497DocDesEdic',fld:'DOCDESEDIC',pic:''},{av:'A501DocDesLoca',fld:'DOCDESLOCA',pic:''},{av:'A503DocDesPagi',fld:'DOCDESPAGI',pic:''},{av:'A513DocNroVolu',fld:'DOCNROVOLU',pic:''},{av:'A511DocNroPubl',fld:'DOCNROPUBL',pic:''},{av:'A10DocDatInse',fld:'DOCDATINSE',pic:''},{av:'A516DocQtdVolu',fld:'DOCQTDVOLU',pic:'ZZ9'},{av:'A499DocDesISBN',fld:'DOCDESISBN',pic:''},{av:'A495DocDesBibl',fld:'DOCDESBIBL',pic:''},{av:'A507DocNomApli',fld:'DOCNOMAPLI',pic:''},{av:'A504DocDesPubl',fld:'DOCDESPUBL',pic:''},{av:'A493DocAnoEdic',fld:'DOCANOEDIC',pic:'ZZZ9'},{av:'A496DocDesCole',fld:'DOCDESCOLE',pic:''},{av:'A494DocAnoPubl',fld:'DOCANOPUBL',pic:''},{av:'A510DocNomSecA',fld:'DOCNOMSECA',pic:''},{av:'A505DocDesSecT',fld:'DOCDESSECT',pic:''},{av:'A502DocDesNotG',fld:'DOCDESNOTG',pic:''},{av:'A517DocTipClas',fld:'DOCTIPCLAS',pic:''},{av:'cmbDocTipRegi'},{av:'A518DocTipRegi',fld:'DOCTIPREGI',pic:''},{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A8SacNro',fld:'SACNRO',pic:'ZZ9'},{av:'A1319RpiNroSequ',fld:'RPINROSEQU',pic:'ZZZZ9'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'A668IdiDes',fld:'IDIDES',pic:''},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'A192AcoDes',fld:'ACODES',pic:''},{av:'A127SacNom',fld:'SACNOM',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z1TidCod'},{av:'Z13DocCodAssu'},{av:'Z14DocCodAuto'},{av:'Z2IdiCod'},{av:'Z509DocNomL1Au'},{av:'Z508DocNomCong'},{av:'Z11DocNomAuto'},{av:'Z500DocDesL1Ti'},{av:'Z498DocDesEqui'},{av:'Z12DocDesTitu'},{av:'Z9PerNro'},{av:'Z497DocDesEdic'},{av:'Z501DocDesLoca'},{av:'Z503DocDesPagi'},{av:'Z513DocNroVolu'},{av:'Z511DocNroPubl'},{av:'Z10DocDatInse'},{av:'Z516DocQtdVolu'},{av:'Z499DocDesISBN'},{av:'Z495DocDesBibl'},{av:'Z507DocNomApli'},{av:'Z504DocDesPubl'},{av:'Z493DocAnoEdic'},{av:'Z496DocDesCole'},{av:'Z494DocAnoPubl'},{av:'Z510DocNomSecA'},{av:'Z505DocDesSecT'},{av:'Z502DocDesNotG'},{av:'Z517DocTipClas'},{av:'Z518DocTipRegi'},{av:'Z7AcoNro'},{av:'Z8SacNro'},{av:'Z1319RpiNroSequ'},{av:'Z942TidDes'},{av:'Z946TidIndNroT'},{av:'Z945TidIndModo'},{av:'Z668IdiDes'},{av:'Z795PerDesLong'},{av:'Z192AcoDes'},{av:'Z127SacNom'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			// Each lookup-style validation below takes a code plus its description field as input
			// and returns only the description, together with the radio control.
			setEventMetadata("VALID_TIDCOD","{handler:'Valid_Tidcod',iparms:[{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			setEventMetadata("VALID_TIDCOD",",oparms:[{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			setEventMetadata("VALID_IDICOD","{handler:'Valid_Idicod',iparms:[{av:'A2IdiCod',fld:'IDICOD',pic:'@!'},{av:'A668IdiDes',fld:'IDIDES',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			setEventMetadata("VALID_IDICOD",",oparms:[{av:'A668IdiDes',fld:'IDIDES',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			setEventMetadata("VALID_PERNRO","{handler:'Valid_Pernro',iparms:[{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			setEventMetadata("VALID_PERNRO",",oparms:[{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			// This validation passes only the radio control and its attribute, both in and out,
			// and no other field.
			setEventMetadata("VALID_DOCDATINSE","{handler:'Valid_Docdatinse',iparms:[{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			setEventMetadata("VALID_DOCDATINSE",",oparms:[{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			setEventMetadata("VALID_ACONRO","{handler:'Valid_Aconro',iparms:[{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A192AcoDes',fld:'ACODES',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			setEventMetadata("VALID_ACONRO",",oparms:[{av:'A192AcoDes',fld:'ACODES',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			// ACONRO is an input here as well as SACNRO, so the SACNOM lookup depends on both
			// numbers.
			setEventMetadata("VALID_SACNRO","{handler:'Valid_Sacnro',iparms:[{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A8SacNro',fld:'SACNRO',pic:'ZZ9'},{av:'A127SacNom',fld:'SACNOM',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			setEventMetadata("VALID_SACNRO",",oparms:[{av:'A127SacNom',fld:'SACNOM',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
		}

		/// <summary>
		/// The order matters: buffered output is written before cursors are closed, and connections
		/// are closed last.
		/// </summary>
		public override void cleanup()
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when IsMain is true, so a handler that is not the main
			// program leaves the shared context's connections open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Closes a fixed set of cursors on pr_default by number. If a new cursor is opened
		/// elsewhere in this class, it also has to be added here, or it stays open after cleanup.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(1);
			pr_default.close(19);
			pr_default.close(20);
			pr_default.close(21);
			pr_default.close(23);
			pr_default.close(22);
		}
	}
}
