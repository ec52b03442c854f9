/*
 * Builds a summary of consultation rows whose date falls in a given range and stores it in the web
 * session as JSON under "BI_Multiacervo". For each row of the first cursor, the second cursor
 * looks up the linked document's type description, subject code and edition year. The code then
 * derives a reader-type description from characters of a text column. Rows sharing the same four
 * values are counted in one collection item. Both entry points call initialize before
 * executePrivate, because initialize creates the session handle, the collection and the cursor
 * buffers that executePrivate reads.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using GeneXus.Programs;
using GeneXus.Http.Client;
using System.Data.Common;
	
namespace GeneXus.Programs {
	public class gravasessaosdtresumodasconsultaslayout2 : GXProcedure {

		/// <summary>
		/// Standalone constructor that creates its own context and data stores and sets IsMain, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public gravasessaosdtresumodasconsultaslayout2( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");;
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public gravasessaosdtresumodasconsultaslayout2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the summary synchronously on the caller's thread; the result is only visible
		/// through the session key.
		/// </summary>
		public void execute( DateTime aP0_ParmDatPeriodoInicial ,
                           DateTime aP1_ParmDatPeriodoFinal )
		{
		   this.AV17ParmDatPeriodoInicial = aP0_ParmDatPeriodoInicial;
		   this.AV18ParmDatPeriodoFinal = aP1_ParmDatPeriodoFinal;
		   initialize ();
		   executePrivate();
		}

		/// <summary>
		/// Runs the work on a fresh instance queued to the thread pool, with the caller's submit
		/// configuration copied into its new context; it returns as soon as the work is queued, so
		/// the caller gets no result or exception back.
		/// </summary>
		public void executeSubmit( DateTime aP0_ParmDatPeriodoInicial ,
                                 DateTime aP1_ParmDatPeriodoFinal )
		{
			gravasessaosdtresumodasconsultaslayout2 objgravasessaosdtresumodasconsultaslayout2;
			objgravasessaosdtresumodasconsultaslayout2 = new gravasessaosdtresumodasconsultaslayout2();
			objgravasessaosdtresumodasconsultaslayout2.AV17ParmDatPeriodoInicial = aP0_ParmDatPeriodoInicial;
			objgravasessaosdtresumodasconsultaslayout2.AV18ParmDatPeriodoFinal = aP1_ParmDatPeriodoFinal;
			objgravasessaosdtresumodasconsultaslayout2.context.SetSubmitInitialConfig(context);
			objgravasessaosdtresumodasconsultaslayout2.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravasessaosdtresumodasconsultaslayout2);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gravasessaosdtresumodasconsultaslayout2)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Removing the key first means a run that stops before the final Set leaves no summary
			// from an earlier period in the session.
			AV16WebSession.Remove("BI_Multiacervo");
			AV14SdtRolConsultas.Clear();
			AV8DataNula = DateTime.MinValue;
			/* Using cursor P01NL2 */
			pr_default.execute(0, new Object[] {AV17ParmDatPeriodoInicial, AV18ParmDatPeriodoFinal});
			// A status of 101 marks the end of the cursor's rows; each pass handles the row now in
			// the buffers, and readNext at the bottom fetches the next one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A121EtcNroDocu = P01NL2_A121EtcNroDocu[0];
				A120EtcDatCons = P01NL2_A120EtcDatCons[0];
				A592EtcCampo1L = P01NL2_A592EtcCampo1L[0];
				A119EtcNroSequ = P01NL2_A119EtcNroSequ[0];
				/* Using cursor P01NL3 */
				pr_default.execute(1, new Object[] {A121EtcNroDocu});
				// These are reset on every outer row, so a document with no match in the second
				// cursor is grouped under empty values rather than the previous row's values.
				AV26TidDes = "";
				AV27NroClassificacao = "";
				AV29AnoEdicao = "";
				// The loop breaks after its first pass, so when several rows match the document
				// number only the first is used.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1TidCod = P01NL3_A1TidCod[0];
					A5DocNro = P01NL3_A5DocNro[0];
					A942TidDes = P01NL3_A942TidDes[0];
					A13DocCodAssu = P01NL3_A13DocCodAssu[0];
					A493DocAnoEdic = P01NL3_A493DocAnoEdic[0];
					A942TidDes = P01NL3_A942TidDes[0];
					AV26TidDes = A942TidDes;
					// Keeps the first three characters of the subject code, e.g. "ABCDEFG" gives
					// "ABC".
					AV27NroClassificacao = StringUtil.Substring( A13DocCodAssu, 1, 3);
					// Formats the year into a four-character field, e.g. 1998 gives "1998".
					AV29AnoEdicao = StringUtil.Str( (decimal)(A493DocAnoEdic), 4, 0);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closed on every outer pass because the cursor is executed again with the next
				// document number.
				pr_default.close(1);
				// Characters four to six of the six-character column form the reader-type code;
				// when they are blank the literal "Anônimo" is used and no lookup is made.
				AV31TiuCod = StringUtil.Substring( A592EtcCampo1L, 4, 3);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31TiuCod)) )
				{
					AV32TiuDes = "Anônimo";
				}
				else
				{
					// The out result passes through GXt_char1, which is first set to the current
					// description.
					GXt_char1 = AV32TiuDes;
					new retornadescricaotipoleitor(context ).execute(  AV31TiuCod, out  GXt_char1) ;
					AV32TiuDes = GXt_char1;
				}
				// Searches the collection by 1-based index for an item equal on all four keys; a
				// match gets its document count raised by one, and the flag becomes "S" so no new
				// item is added.
				AV30IndAchou = "N";
				AV37GXV1 = 1;
				while ( AV37GXV1 <= AV14SdtRolConsultas.Count )
				{
					AV13SdtItemConsultas = ((SdtSdtAcervoTipoDocumento)AV14SdtRolConsultas.Item(AV37GXV1));
					if ( (StringUtil.StrCmp(AV13SdtItemConsultas.gxTpr_Tiddes, AV26TidDes)==0) && (StringUtil.StrCmp(AV13SdtItemConsultas.gxTpr_Idides, AV32TiuDes)==0) && (StringUtil.StrCmp(AV13SdtItemConsultas.gxTpr_Acodes, AV27NroClassificacao)==0) && (StringUtil.StrCmp(AV13SdtItemConsultas.gxTpr_Sacnom, AV29AnoEdicao)==0) )
					{
						AV13SdtItemConsultas.gxTpr_Qtddocumentos = (int)(AV13SdtItemConsultas.gxTpr_Qtddocumentos+1);
						AV30IndAchou = "S";
						if (true) break;
					}
					AV37GXV1 = (int)(AV37GXV1+1);
				}
				// Example: two rows with the same type, reader type, classification and year give
				// one item with count 2; a third row differing only in year adds a second item
				// with count 1.
				if ( StringUtil.StrCmp(AV30IndAchou, "N") == 0 )
				{
					AV13SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
					AV13SdtItemConsultas.gxTpr_Tiddes = AV26TidDes;
					AV13SdtItemConsultas.gxTpr_Idides = AV32TiuDes;
					AV13SdtItemConsultas.gxTpr_Acodes = AV27NroClassificacao;
					AV13SdtItemConsultas.gxTpr_Sacnom = AV29AnoEdicao;
					AV13SdtItemConsultas.gxTpr_Qtddocumentos = 1;
					// The copy and item counts start at zero and are not changed anywhere in this
					// procedure.
					AV13SdtItemConsultas.gxTpr_Qtdexemplares = 0;
					AV13SdtItemConsultas.gxTpr_Qtditens = 0;
					AV14SdtRolConsultas.Add(AV13SdtItemConsultas, 0);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The whole collection is stored as JSON under the key removed at the start; a range
			// with no rows stores an empty collection.
			AV16WebSession.Set("BI_Multiacervo", AV14SdtRolConsultas.ToJSonString(false));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance owns its context, so only then are the connections
			// closed.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV16WebSession = context.GetSession();
			AV14SdtRolConsultas = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
			AV8DataNula = DateTime.MinValue;
			scmdbuf = "";
			P01NL2_A121EtcNroDocu = new int[1] ;
			P01NL2_A120EtcDatCons = new DateTime[] {DateTime.MinValue} ;
			P01NL2_A592EtcCampo1L = new string[] {""} ;
			P01NL2_A119EtcNroSequ = new int[1] ;
			A120EtcDatCons = DateTime.MinValue;
			A592EtcCampo1L = "";
			P01NL3_A1TidCod = new string[] {""} ;
			P01NL3_A5DocNro = new int[1] ;
			P01NL3_A942TidDes = new string[] {""} ;
			P01NL3_A13DocCodAssu = new string[] {""} ;
			P01NL3_A493DocAnoEdic = new short[1] ;
			A1TidCod = "";
			A942TidDes = "";
			A13DocCodAssu = "";
			AV26TidDes = "";
			AV27NroClassificacao = "";
			AV29AnoEdicao = "";
			AV31TiuCod = "";
			AV32TiuDes = "";
			GXt_char1 = "";
			AV30IndAchou = "";
			AV13SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
			// The two inner arrays are the result buffers for cursor 0 and cursor 1; getResults
			// writes each fetched row into element 0 of these arrays in this order, and
			// executePrivate copies them into the fields after each fetch.
			pr_default = new DataStoreProvider(context, new gravasessaosdtresumodasconsultaslayout2__default(),
				new Object[][] {
					new Object[] {
					P01NL2_A121EtcNroDocu, P01NL2_A120EtcDatCons, P01NL2_A592EtcCampo1L, P01NL2_A119EtcNroSequ
					}
					, new Object[] {
					P01NL3_A1TidCod, P01NL3_A5DocNro, P01NL3_A942TidDes, P01NL3_A13DocCodAssu, P01NL3_A493DocAnoEdic
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		protected short A493DocAnoEdic ;
		protected int A121EtcNroDocu ;
		protected int A119EtcNroSequ ;
		protected int A5DocNro ;
		/// <summary>
		/// 1-based index for the collection search, reset to 1 for each outer row.
		/// </summary>
		protected int AV37GXV1 ;
		protected string scmdbuf ;
		protected string A592EtcCampo1L ;
		protected string A1TidCod ;
		protected string A942TidDes ;
		protected string A13DocCodAssu ;
		protected string AV26TidDes ;
		protected string AV27NroClassificacao ;
		protected string AV29AnoEdicao ;
		protected string AV31TiuCod ;
		protected string AV32TiuDes ;
		protected string GXt_char1 ;
		protected string AV30IndAchou ;
		protected DateTime AV17ParmDatPeriodoInicial ;
		protected DateTime AV18ParmDatPeriodoFinal ;
		protected DateTime AV8DataNula ;
		protected DateTime A120EtcDatCons ;
		protected IGxDataStore dsDefault ;
		protected IDataStoreProvider pr_default ;
		protected int[] P01NL2_A121EtcNroDocu ;
		protected DateTime[] P01NL2_A120EtcDatCons ;
		protected string[] P01NL2_A592EtcCampo1L ;
		protected int[] P01NL2_A119EtcNroSequ ;
		protected string[] P01NL3_A1TidCod ;
		protected int[] P01NL3_A5DocNro ;
		protected string[] P01NL3_A942TidDes ;
		protected string[] P01NL3_A13DocCodAssu ;
		protected short[] P01NL3_A493DocAnoEdic ;
		protected IGxSession AV16WebSession ;
		protected GXBaseCollection<SdtSdtAcervoTipoDocumento> AV14SdtRolConsultas ;
		protected SdtSdtAcervoTipoDocumento AV13SdtItemConsultas ;
	}

	/// <summary>
	/// Supplies the two SQL cursors used above, binds their parameters and reads their columns into
	/// the buffer arrays.
	/// </summary>
	public class gravasessaosdtresumodasconsultaslayout2__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once by the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01NL2;
				 prmP01NL2 = new Object[] {
				new ParDef("AV17ParmDatPeriodoInicial",GXType.DateTime,8,0) ,
				new ParDef("AV18ParmDatPeriodoFinal",GXType.DateTime,8,0)
				} ;
				Object[] prmP01NL3;
				 prmP01NL3 = new Object[] {
				new ParDef("EtcNroDocu",GXType.Int32,7,0)
				} ;
				// The first query keeps rows whose date lies between both bounds inclusive,
				// ordered by that date; the second joins each document to its type table on the
				// type code and filters by document number.
				def= new CursorDef[] {
					new CursorDef("P01NL2", "SELECT EtcNroDocu, EtcDatCons, EtcCampo1L, EtcNroSequ FROM T0065 WHERE (EtcDatCons >= :AV17ParmDatPeriodoInicial) AND (EtcDatCons <= :AV18ParmDatPeriodoFinal) ORDER BY EtcDatCons ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NL2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01NL3", "SELECT T1.TidCod, T1.DocNro, T2.TidDes, T1.DocCodAssu, T1.DocAnoEdic FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :EtcNroDocu ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NL3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Column positions are 1-based, and the second argument of getString is the column's fixed
		/// width; the buffer slot order must match the arrays passed in initialize.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
							((string[]) buf[2])[0] = rslt.getString(3, 6);
							((int[]) buf[3])[0] = rslt.getInt(4);
							break;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 3);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 50);
							((string[]) buf[3])[0] = rslt.getString(4, 25);
							((short[]) buf[4])[0] = rslt.getShort(5);
							break;
			}
		}

		/// <summary>
		/// Parameters are bound in the order of the Object array given to pr_default.execute: start
		/// and end date for cursor 0, document number for cursor 1.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (DateTime)parms[0]);
							stmt.SetParameter(2, (DateTime)parms[1]);
							break;
						case 1 :
							stmt.SetParameter(1, (int)parms[0]);
							break;
			}
		}

	}

}
