/*
 * Registers the form's client-side validation events and releases the form's resources when the
 * handler ends. InitializeDynEvents ties each VALID_ event name to a handler, with the values it
 * reads (iparms) and the values it writes back (oparms). cleanup flushes pending output, closes a
 * fixed set of pr_default cursors through CloseOpenCursors, and closes the context's connections
 * only when IsMain is true.
 */
namespace GeneXus.Programs {
	public partial class tabt051 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event is registered by two setEventMetadata calls. The first string opens the
		/// object with the handler and iparms, and leaves the closing brace off. The second starts
		/// with a comma, adds oparms and closes the brace. The two calls must stay together and in
		/// this order. Every event listed here has radTidIndNroT and A946TidIndNroT in both its
		/// iparms and its oparms.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Valid_Docnro is the widest event. It reads A5DocNro together with the mode values
			// (cmbTidIndModo, A945TidIndModo, Gx_mode), A518DocTipRegi, Gx_BScreen and
			// A1319RpiNroSequ.
			this.setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'cmbDocTipRegi'},{av:'A518DocTipRegi',fld:'DOCTIPREGI',pic:''},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1319RpiNroSequ',fld:'RPINROSEQU',pic:'ZZZZ9'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			// It writes back almost every A-prefixed field of the record, each with its Z-prefixed
			// counterpart. It also sets the Enabled property of BTN_GET, BTN_DELETE, BTN_ENTER and
			// BTN_CHECK. Any field added to the record has to be added to both lists here, or this
			// event will not refresh it.
			this.setEventMetadata("VALID_DOCNRO",",oparms:[{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A13DocCodAssu',fld:'DOCCODASSU',pic:'@!'},{av:'A14DocCodAuto',fld:'DOCCODAUTO',pic:''},{av:'A2IdiCod',fld:'IDICOD',pic:'@!'},{av:'A509DocNomL1Au',fld:'DOCNOML1AU',pic:''},{av:'A508DocNomCong',fld:'DOCNOMCONG',pic:''},{av:'A11DocNomAuto',fld:'DOCNOMAUTO',pic:''},{av:'A500DocDesL1Ti',fld:'DOCDESL1TI',pic:''},{av:'A498DocDesEqui',fld:'DOCDESEQUI',pic:''},{av:'A12DocDesTitu',fld:'DOCDESTITU',pic:''},{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A497DocDesEdic',fld:'DOCDESEDIC',pic:''},{av:'A501DocDesLoca',fld:'DOCDESLOCA',pic:''},{av:'A503DocDesPagi',fld:'DOCDESPAGI',pic:''},{av:'A513DocNroVolu',fld:'DOCNROVOLU',pic:''},{av:'A511DocNroPubl',fld:'DOCNROPUBL',pic:''},{av:'A10DocDatInse',fld:'DOCDATINSE',pic:''},{av:'A516DocQtdVolu',fld:'DOCQTDVOLU',pic:'ZZ9'},{av:'A499DocDesISBN',fld:'DOCDESISBN',pic:''},{av:'A495DocDesBibl',fld:'DOCDESBIBL',pic:''},{av:'A507DocNomApli',fld:'DOCNOMAPLI',pic:''},{av:'A504DocDesPubl',fld:'DOCDESPUBL',pic:''},{av:'A493DocAnoEdic',fld:'DOCANOEDIC',pic:'ZZZ9'},{av:'A496DocDesCole',fld:'DOCDESCOLE',pic:''},{av:'A494DocAnoPubl',fld:'DOCANOPUBL',pic:''},{av:'A510DocNomSecA',fld:'DOCNOMSECA',pic:''},{av:'A505DocDesSecT',fld:'DOCDESSECT',pic:''},{av:'A502DocDesNotG',fld:'DOCDESNOTG',pic:''},{av:'A517DocTipClas',fld:'DOCTIPCLAS',pic:''},{av:'cmbDocTipRegi'},{av:'A518DocTipRegi',fld:'DOCTIPREGI',pic:''},{av:'A8SacNro',fld:'SACNRO',pic:'ZZ9'},{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A1319RpiNroSequ',fld:'RPINROSEQU',pic:'ZZZZ9'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'A668IdiDes',fld:'IDIDES',pic:''},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'A127SacNom',fld:'SACNOM',pic:''},{av:'A192AcoDes',fld:'ACODES',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z1TidCod'},{av:'Z13DocCodAssu'},{av:'Z14DocCodAuto'},{av:'Z2IdiCod'},{av:'Z509DocNomL1Au'},{av:'Z508DocNomCong'},{av:'Z11DocNomAuto'},{av:'Z500DocDesL1Ti'},{av:'Z498DocDesEqui'},{av:'Z12DocDesTitu'},{av:'Z9PerNro'},{av:'Z497DocDesEdic'},{av:'Z501DocDesLoca'},{av:'Z503DocDesPagi'},{av:'Z513DocNroVolu'},{av:'Z511DocNroPubl'},{av:'Z10DocDatInse'},{av:'Z516DocQtdVolu'},{av:'Z499DocDesISBN'},{av:'Z495DocDesBibl'},{av:'Z507DocNomApli'},{av:'Z504DocDesPubl'},{av:'Z493DocAnoEdic'},{av:'Z496DocDesCole'},{av:'Z494DocAnoPubl'},{av:'Z510DocNomSecA'},{av:'Z505DocDesSecT'},{av:'Z502DocDesNotG'},{av:'Z517DocTipClas'},{av:'Z518DocTipRegi'},{av:'Z8SacNro'},{av:'Z7AcoNro'},{av:'Z1319RpiNroSequ'},{av:'Z942TidDes'},{av:'Z946TidIndNroT'},{av:'Z945TidIndModo'},{av:'Z668IdiDes'},{av:'Z795PerDesLong'},{av:'Z127SacNom'},{av:'Z192AcoDes'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			// Valid_Tidcod reads A1TidCod and returns A942TidDes, A945TidIndModo and
			// A946TidIndNroT. A change to A1TidCod therefore also changes the mode and the radio
			// value that every other event reads.
			this.setEventMetadata("VALID_TIDCOD","{handler:'Valid_Tidcod',iparms:[{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			this.setEventMetadata("VALID_TIDCOD",",oparms:[{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			// Valid_Idicod and Valid_Pernro below follow one pattern. Each reads its code
			// (A2IdiCod or A9PerNro) and returns only the matching description, A668IdiDes or
			// A795PerDesLong.
			this.setEventMetadata("VALID_IDICOD","{handler:'Valid_Idicod',iparms:[{av:'A2IdiCod',fld:'IDICOD',pic:'@!'},{av:'A668IdiDes',fld:'IDIDES',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			this.setEventMetadata("VALID_IDICOD",",oparms:[{av:'A668IdiDes',fld:'IDIDES',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			this.setEventMetadata("VALID_PERNRO","{handler:'Valid_Pernro',iparms:[{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			this.setEventMetadata("VALID_PERNRO",",oparms:[{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			// Valid_Docdatinse and Valid_Sacnro read and write nothing but the radTidIndNroT and
			// A946TidIndNroT pair.
			this.setEventMetadata("VALID_DOCDATINSE","{handler:'Valid_Docdatinse',iparms:[{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			this.setEventMetadata("VALID_DOCDATINSE",",oparms:[{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			this.setEventMetadata("VALID_SACNRO","{handler:'Valid_Sacnro',iparms:[{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			this.setEventMetadata("VALID_SACNRO",",oparms:[{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
			// Valid_Aconro reads both A7AcoNro and A8SacNro. It returns both descriptions,
			// A192AcoDes and A127SacNom, so A8SacNro must be set before this event runs.
			this.setEventMetadata("VALID_ACONRO","{handler:'Valid_Aconro',iparms:[{av:'A7AcoNro',fld:'ACONRO',pic:'ZZ9'},{av:'A8SacNro',fld:'SACNRO',pic:'ZZ9'},{av:'A192AcoDes',fld:'ACODES',pic:''},{av:'A127SacNom',fld:'SACNOM',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			this.setEventMetadata("VALID_ACONRO",",oparms:[{av:'A192AcoDes',fld:'ACODES',pic:''},{av:'A127SacNom',fld:'SACNOM',pic:''},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
		}

		/// <summary>
		/// Output is flushed before any cursor is closed. Connections are closed last, and only
		/// when IsMain is true; a handler that is not main leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}
		/// <summary>
		/// Only cursor indexes 1, 19, 20, 21, 22 and 23 of pr_default are closed here. Any other
		/// cursor index that is opened stays open after cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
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
