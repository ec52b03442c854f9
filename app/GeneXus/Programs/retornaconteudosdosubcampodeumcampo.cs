/*
 * Gathers the display text of one subfield of one field occurrence for a document item, and
 * returns it as a collection. executePrivate runs three cursors in fixed order. The first reads
 * the dictionary code joined to the document's type. The second reads that subfield's definition,
 * which gives its restricted flag and its sequence number. The third reads the matching stored
 * subfield rows, and when the flag is "N" each row's entity is turned into text by pmap066 or
 * pmap025. The nested data store helper holds the SQL, binds parameters and copies each fetched
 * row into the one-element buffers that initialize must create first.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose fields carry the input parameters, the values read by the cursors and
	/// the output collection through one run.
	/// </summary>
	public class retornaconteudosdosubcampodeumcampo : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds a fresh context and loads its data stores, and IsMain = true
		/// makes cleanup close that context's connections when the run ends.
		/// </summary>
		public retornaconteudosdosubcampodeumcampo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain = false leaves the caller's
		/// connections open after cleanup.
		/// </summary>
		public retornaconteudosdosubcampodeumcampo( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. The inputs go into fields, and a new empty collection is created before
		/// initialize, because initialize builds the cursor buffers and the data store provider
		/// that executePrivate reads from.
		/// </summary>
		public void execute( int aP0_DocNro ,
                             int aP1_CedNroItem ,
                             short aP2_CedNroArti ,
                             short aP3_ParmNroSeqCampo ,
                             short aP4_ParmNroRepCampo ,
                             string aP5_ParmCodSubcampo ,
                             out GXBaseCollection<SdtSDTSubcamposParaExibicao> aP6_SdtRolSubcampos )
		{
			this.A5DocNro = aP0_DocNro;
			this.A241CedNroItem = aP1_CedNroItem;
			this.A242CedNroArti = aP2_CedNroArti;
			this.AV25ParmNroSeqCampo = aP3_ParmNroSeqCampo;
			this.AV26ParmNroRepCampo = aP4_ParmNroRepCampo;
			this.AV21ParmCodSubcampo = aP5_ParmCodSubcampo;
			this.AV16SdtRolSubcampos = new GXBaseCollection<SdtSDTSubcamposParaExibicao>( context, "SDTSubcamposParaExibicao", "Multiacervo") ;
			initialize();
			executePrivate();
			// Hands out the collection that executePrivate filled.
			aP6_SdtRolSubcampos=this.AV16SdtRolSubcampos;
		}

		/// <summary>
		/// Function-style wrapper: the out argument lands in the aP6_SdtRolSubcampos field, and the
		/// method returns AV16SdtRolSubcampos, the same collection execute assigned to it.
		/// </summary>
		public GXBaseCollection<SdtSDTSubcamposParaExibicao> executeUdp( int aP0_DocNro ,
                                                                         int aP1_CedNroItem ,
                                                                         short aP2_CedNroArti ,
                                                                         short aP3_ParmNroSeqCampo ,
                                                                         short aP4_ParmNroRepCampo ,
                                                                         string aP5_ParmCodSubcampo )
		{
			execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArti, aP3_ParmNroSeqCampo, aP4_ParmNroRepCampo, aP5_ParmCodSubcampo, out aP6_SdtRolSubcampos);
			return AV16SdtRolSubcampos ;
		}

		/// <summary>
		/// Asynchronous run: a second instance gets its own context, copies of the inputs and its
		/// own collection, then does its work on a thread-pool thread while this call returns at
		/// once.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
                                   int aP1_CedNroItem ,
                                   short aP2_CedNroArti ,
                                   short aP3_ParmNroSeqCampo ,
                                   short aP4_ParmNroRepCampo ,
                                   string aP5_ParmCodSubcampo ,
                                   out GXBaseCollection<SdtSDTSubcamposParaExibicao> aP6_SdtRolSubcampos )
		{
			retornaconteudosdosubcampodeumcampo objretornaconteudosdosubcampodeumcampo;
			objretornaconteudosdosubcampodeumcampo = new retornaconteudosdosubcampodeumcampo();
			objretornaconteudosdosubcampodeumcampo.A5DocNro = aP0_DocNro;
			objretornaconteudosdosubcampodeumcampo.A241CedNroItem = aP1_CedNroItem;
			objretornaconteudosdosubcampodeumcampo.A242CedNroArti = aP2_CedNroArti;
			objretornaconteudosdosubcampodeumcampo.AV25ParmNroSeqCampo = aP3_ParmNroSeqCampo;
			objretornaconteudosdosubcampodeumcampo.AV26ParmNroRepCampo = aP4_ParmNroRepCampo;
			objretornaconteudosdosubcampodeumcampo.AV21ParmCodSubcampo = aP5_ParmCodSubcampo;
			objretornaconteudosdosubcampodeumcampo.AV16SdtRolSubcampos = new GXBaseCollection<SdtSDTSubcamposParaExibicao>( context, "SDTSubcamposParaExibicao", "Multiacervo") ;
			// Copies the submit settings from this instance's context into the new instance's
			// context before initialize runs.
			objretornaconteudosdosubcampodeumcampo.context.SetSubmitInitialConfig(context);
			objretornaconteudosdosubcampodeumcampo.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconteudosdosubcampodeumcampo);
			aP6_SdtRolSubcampos=this.AV16SdtRolSubcampos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconteudosdosubcampodeumcampo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Does the work on the values set by execute or executeSubmit, then calls cleanup itself,
		/// so every path through the procedure ends the same way.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P01L02 */
			pr_default.execute(0, new Object[] {A5DocNro});
			// Each loop reads until the cursor reports status 101, the end-of-rows value used for
			// all three cursors here.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P01L02_A1TidCod[0];
				A14DocCodAuto = P01L02_A14DocCodAuto[0];
				A939TidCodDici = P01L02_A939TidCodDici[0];
				A939TidCodDici = P01L02_A939TidCodDici[0];
				// Only the dictionary code is carried forward, as the key for the definition
				// lookup below.
				AV17TidCodDicionarioMarc = A939TidCodDici;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P01L03 */
			pr_default.execute(1, new Object[] {AV17TidCodDicionarioMarc, AV25ParmNroSeqCampo, AV21ParmCodSubcampo});
			// The query fixes dictionary code, field sequence and subfield code, and each pass
			// overwrites the two kept values, so the last row fetched decides them. If no row is
			// found, both keep their earlier values.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A203DisCodSubc = P01L03_A203DisCodSubc[0];
				A199DicNroSequ = P01L03_A199DicNroSequ[0];
				A198DicTipMate = P01L03_A198DicTipMate[0];
				A204DisTipEnti = P01L03_A204DisTipEnti[0];
				A477DisIndRest = P01L03_A477DisIndRest[0];
				A202DisNroSequ = P01L03_A202DisNroSequ[0];
				AV11DisIndRestrito = A477DisIndRest;
				AV24DisNroSequenciaSubcampo = A202DisNroSequ;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Emptied before the fill loop, so only rows from this run end up in the result.
			AV16SdtRolSubcampos.Clear();
			/* Using cursor P01L04 */
			pr_default.execute(2, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, AV25ParmNroSeqCampo, AV26ParmNroRepCampo, AV24DisNroSequenciaSubcampo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A246ScdNroSeqS = P01L04_A246ScdNroSeqS[0];
				A244CedNroRepC = P01L04_A244CedNroRepC[0];
				A243CedNroSeqC = P01L04_A243CedNroSeqC[0];
				A248ScdTipEnti = P01L04_A248ScdTipEnti[0];
				A249ScdCodEnti = P01L04_A249ScdCodEnti[0];
				A247ScdNroRepS = P01L04_A247ScdNroRepS[0];
				A245ScdNroAgru = P01L04_A245ScdNroAgru[0];
				// AV11DisIndRestrito comes from the definition lookup and does not change inside
				// this loop, so either every row is added or none is.
				if ( StringUtil.StrCmp(AV11DisIndRestrito, "N") == 0 )
				{
					// Entity type "AT" is handled by pmap066. Its code text is parsed as a number
					// with "." as the decimal separator and cast to int, so a code of "00000042"
					// becomes 42. All other types pass type and code text unchanged to pmap025.
					if ( StringUtil.StrCmp(A248ScdTipEnti, "AT") == 0 )
					{
						AV20AtdNro = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
						new pmap066(context ).execute( ref  AV20AtdNro, "FICHA", out  AV8CvdValConteudo) ;
					}
					else
					{
						new pmap025(context ).execute( A248ScdTipEnti, A249ScdCodEnti, out  AV8CvdValConteudo) ;
					}
					// A new item is created for each row, so each entry added to the collection is
					// a separate object.
					AV15SdtItemSubcampos = new SdtSDTSubcamposParaExibicao(context);
					AV15SdtItemSubcampos.gxTpr_Valconteudo = AV8CvdValConteudo;
					// Every item carries the subfield code that was asked for, and its sort value
					// is left empty.
					AV15SdtItemSubcampos.gxTpr_Codsubcampo = AV21ParmCodSubcampo;
					AV15SdtItemSubcampos.gxTpr_Valordenacao = "";
					AV16SdtRolSubcampos.Add(AV15SdtItemSubcampos, 0);
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// On the submit path, this cleanup runs on the pool thread for the worker instance.
			cleanup();
		}

		/// <summary>
		/// Closes the connections only when this instance made its own context, then ends the
		/// procedure through exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. Each P01Lxx array has a single slot that the provider
		/// overwrites on every fetch, which is why the loops always read index 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01L02_A1TidCod = new string[] {""} ;
			P01L02_A5DocNro = new int[1] ;
			P01L02_A14DocCodAuto = new string[] {""} ;
			P01L02_A939TidCodDici = new string[] {""} ;
			A1TidCod = "";
			A14DocCodAuto = "";
			A939TidCodDici = "";
			AV17TidCodDicionarioMarc = "";
			P01L03_A203DisCodSubc = new string[] {""} ;
			P01L03_A199DicNroSequ = new short[1] ;
			P01L03_A198DicTipMate = new string[] {""} ;
			P01L03_A204DisTipEnti = new string[] {""} ;
			P01L03_A477DisIndRest = new string[] {""} ;
			P01L03_A202DisNroSequ = new short[1] ;
			A203DisCodSubc = "";
			A198DicTipMate = "";
			A204DisTipEnti = "";
			A477DisIndRest = "";
			AV11DisIndRestrito = "";
			P01L04_A5DocNro = new int[1] ;
			P01L04_A241CedNroItem = new int[1] ;
			P01L04_A242CedNroArti = new short[1] ;
			P01L04_A246ScdNroSeqS = new short[1] ;
			P01L04_A244CedNroRepC = new short[1] ;
			P01L04_A243CedNroSeqC = new short[1] ;
			P01L04_A248ScdTipEnti = new string[] {""} ;
			P01L04_A249ScdCodEnti = new string[] {""} ;
			P01L04_A247ScdNroRepS = new short[1] ;
			P01L04_A245ScdNroAgru = new short[1] ;
			A248ScdTipEnti = "";
			A249ScdCodEnti = "";
			AV8CvdValConteudo = "";
			AV15SdtItemSubcampos = new SdtSDTSubcamposParaExibicao(context);
			// The outer array is indexed by cursor number 0, 1 and 2, and each inner array's order
			// must match the buf indexes used in getResults for that cursor. A swap would put a
			// column into the wrong field, or break the cast.
			pr_default = new DataStoreProvider(context, new retornaconteudosdosubcampodeumcampo__default(),
				new Object[][] {
					new Object[] {
					P01L02_A1TidCod, P01L02_A5DocNro, P01L02_A14DocCodAuto, P01L02_A939TidCodDici
					}
					, new Object[] {
					P01L03_A203DisCodSubc, P01L03_A199DicNroSequ, P01L03_A198DicTipMate, P01L03_A204DisTipEnti, P01L03_A477DisIndRest, P01L03_A202DisNroSequ
					}
					, new Object[] {
					P01L04_A5DocNro, P01L04_A241CedNroItem, P01L04_A242CedNroArti, P01L04_A246ScdNroSeqS, P01L04_A244CedNroRepC, P01L04_A243CedNroSeqC, P01L04_A248ScdTipEnti, P01L04_A249ScdCodEnti, P01L04_A247ScdNroRepS, P01L04_A245ScdNroAgru
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A242CedNroArti ;
		private short AV25ParmNroSeqCampo ;
		private short AV26ParmNroRepCampo ;
		private short A199DicNroSequ ;
		private short A202DisNroSequ ;
		private short AV24DisNroSequenciaSubcampo ;
		private short A246ScdNroSeqS ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A247ScdNroRepS ;
		private short A245ScdNroAgru ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int AV20AtdNro ;
		private string AV21ParmCodSubcampo ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A14DocCodAuto ;
		private string A939TidCodDici ;
		private string AV17TidCodDicionarioMarc ;
		private string A203DisCodSubc ;
		private string A198DicTipMate ;
		private string A204DisTipEnti ;
		private string A477DisIndRest ;
		private string AV11DisIndRestrito ;
		private string A248ScdTipEnti ;
		private string A249ScdCodEnti ;
		private string AV8CvdValConteudo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01L02_A1TidCod ;
		private int[] P01L02_A5DocNro ;
		private string[] P01L02_A14DocCodAuto ;
		private string[] P01L02_A939TidCodDici ;
		private string[] P01L03_A203DisCodSubc ;
		private short[] P01L03_A199DicNroSequ ;
		private string[] P01L03_A198DicTipMate ;
		private string[] P01L03_A204DisTipEnti ;
		private string[] P01L03_A477DisIndRest ;
		private short[] P01L03_A202DisNroSequ ;
		private int[] P01L04_A5DocNro ;
		private int[] P01L04_A241CedNroItem ;
		private short[] P01L04_A242CedNroArti ;
		private short[] P01L04_A246ScdNroSeqS ;
		private short[] P01L04_A244CedNroRepC ;
		private short[] P01L04_A243CedNroSeqC ;
		private string[] P01L04_A248ScdTipEnti ;
		private string[] P01L04_A249ScdCodEnti ;
		private short[] P01L04_A247ScdNroRepS ;
		private short[] P01L04_A245ScdNroAgru ;
		private GXBaseCollection<SdtSDTSubcamposParaExibicao> aP6_SdtRolSubcampos ;
		private GXBaseCollection<SdtSDTSubcamposParaExibicao> AV16SdtRolSubcampos ;
		private SdtSDTSubcamposParaExibicao AV15SdtItemSubcampos ;
	}

	/// <summary>
	/// Data store helper for the procedure: defines its three cursors, binds their parameters and
	/// copies each row's columns into the procedure's buffers.
	/// </summary>
	public class retornaconteudosdosubcampodeumcampo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Built once, when def is first found null, then shared by all instances, since the field
		/// is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each CursorDef pairs a name and SQL with parameter descriptors in name, type,
				 // length, decimals form. For example, AV21ParmCodSubcampo is bound as a
				 // one-character Char.
				 def = new CursorDef[] {
				new CursorDef("P01L02", "SELECT T1.TidCod, T1.DocNro, T1.DocCodAuto, T2.TidCodDici FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"DocNro",GXType.Int32,6,0} },1 ,GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P01L03", "SELECT DisCodSubc, DicNroSequ, DicTipMate, DisTipEnti, DisIndRest, DisNroSequ FROM MAT002 WHERE DicTipMate = :AV17TidCodDicionarioMarc and DicNroSequ = :AV25ParmNroSeqCampo and DisCodSubc = :AV21ParmCodSubcampo ORDER BY DicTipMate, DicNroSequ, DisCodSubc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV17TidCodDicionarioMarc",GXType.Char,3,0} ,new Object[] {"AV25ParmNroSeqCampo",GXType.Int16,4,0} ,new Object[] {"AV21ParmCodSubcampo",GXType.Char,1,0}  },100 ,GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01L04", "SELECT DocNro, CedNroItem, CedNroArti, ScdNroSeqS, CedNroRepC, CedNroSeqC, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroAgru FROM MAT012 WHERE (DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :AV25ParmNroSeqCampo) AND (CedNroRepC = :AV26ParmNroRepCampo or (:AV26ParmNroRepCampo = 0)) AND (ScdNroSeqS = :AV24DisNroSequenciaSubcampo) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"DocNro",GXType.Int32,6,0} ,new Object[] {"CedNroItem",GXType.Int32,6,0} ,new Object[] {"CedNroArti",GXType.Int16,4,0} ,new Object[] {"AV25ParmNroSeqCampo",GXType.Int16,4,0} ,new Object[] {"AV26ParmNroRepCampo",GXType.Int16,3,0} ,new Object[] {"AV24DisNroSequenciaSubcampo",GXType.Int16,3,0}  },100 ,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer, reading columns by 1-based
		/// position in SELECT order. Strings are read with a fixed length: for cursor 1, column 5
		/// (DisIndRest) is read with length 1 into buf[4], which is P01L03_A477DisIndRest.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0: dictionary code read as 3 characters, document code as 7.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((string[]) buf[3])[0] = rslt.getString(4, 2);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((short[]) buf[5])[0] = rslt.getShort(6);
						return;
					// Cursor 2: entity type read as 2 characters and entity code as 8, the text
					// passed on to pmap066 or pmap025.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getString(7, 2);
						((string[]) buf[7])[0] = rslt.getString(8, 8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						((short[]) buf[9])[0] = rslt.getShort(10);
						return;
			}
		}

		/// <summary>
		/// Binds the values in the order executePrivate put them in its Object[] for each cursor,
		/// by 1-based position.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					// Char columns are bound with SetParameterChar and the sequence number as
					// short, as cursor 1's descriptors require.
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						return;
					// Six values are bound for cursor 2, whose SQL names AV26ParmNroRepCampo
					// twice; both uses take the fifth value.
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						return;
			}
		}
	}

}
