/*
 * Looks up an author's name for a document number and returns it, or an empty string when no
 * author is found. executePrivate runs four nested cursors. It takes the first document row, then
 * walks every dictionary row for that row's dictionary code. For each of those, it reads the first
 * matching entity row for the document and sequence. When that entity's type is "AT", it reads the
 * first author row for the entity code. The instance fields carry each row's values from one
 * cursor to the next. initialize must run first, because it creates the row buffers and the data
 * store provider that the cursors fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class garnorex308 : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It builds its own context and loads the data stores. IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public garnorex308( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Runs inside a caller's context. IsMain stays false, so the connections are left open for
		/// the caller to close.
		/// </summary>
		public garnorex308( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Function-style wrapper that returns the same name execute writes to its out parameter.
		/// </summary>
		public String executeUdp( int aP0_DocNro ,
                                  String aP1_ParTipForm )
		{
			execute(aP0_DocNro, aP1_ParTipForm, out aP2_NomAutor);
			return AV13NomAutor ;
		}
		/// <summary>
		/// Synchronous entry. The inputs are stored before initialize, and executePrivate reads
		/// them from the fields.
		/// </summary>
		public void execute( int aP0_DocNro ,
                             String aP1_ParTipForm ,
                             out String aP2_NomAutor )
		{
			AV11DocNro = aP0_DocNro;
			AV15ParTipForm = aP1_ParTipForm;
			AV13NomAutor = "" ;
			initialize();
			executePrivate();
			aP2_NomAutor=AV13NomAutor;
		}

		/// <summary>
		/// Queues the lookup on a thread pool thread, using a fresh instance that copies this
		/// context's submit settings. It returns once the work is queued, and the out value is read
		/// from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
                                   String aP1_ParTipForm ,
                                   out String aP2_NomAutor )
		{
			garnorex308 objpabp308;
			objpabp308 = new garnorex308();
			objpabp308.AV11DocNro = aP0_DocNro;
			objpabp308.AV15ParTipForm = aP1_ParTipForm;
			objpabp308.AV13NomAutor = "" ;
			objpabp308.context.SetSubmitInitialConfig(context);
			objpabp308.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp308);
			aP2_NomAutor=this.AV13NomAutor;
		}
		/// <summary>
		/// Exceptions from the queued run are written to the event log under "Design" and not
		/// passed back to the submitter.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((garnorex308)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Reset so that an empty string is returned when no chain of rows reaches an author.
			AV13NomAutor = "" ;
			/* Using cursor P00502 */
			pr_default.execute(0, new Object[] {AV11DocNro});
			// Status 101 ends each cursor loop. The break at the bottom of this loop means only
			// the first document row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P00502_A1TidCod[0];
				A5DocNro = P00502_A5DocNro[0];
				A939TidCodDici = P00502_A939TidCodDici[0];
				A518DocTipRegi = P00502_A518DocTipRegi[0];
				A939TidCodDici = P00502_A939TidCodDici[0];
				/* Using cursor P00503 */
				pr_default.execute(1, new Object[] {A939TidCodDici});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A198DicTipMate = P00503_A198DicTipMate[0];
					A199DicNroSequ = P00503_A199DicNroSequ[0];
					A201DicNroEtiq = P00503_A201DicNroEtiq[0];
					/* Using cursor P00504 */
					pr_default.execute(2, new Object[] {A5DocNro, A199DicNroSequ});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A243CedNroSeqC = P00504_A243CedNroSeqC[0];
						A247ScdNroRepS = P00504_A247ScdNroRepS[0];
						A246ScdNroSeqS = P00504_A246ScdNroSeqS[0];
						A245ScdNroAgru = P00504_A245ScdNroAgru[0];
						A244CedNroRepC = P00504_A244CedNroRepC[0];
						A242CedNroArti = P00504_A242CedNroArti[0];
						A241CedNroItem = P00504_A241CedNroItem[0];
						A249ScdCodEnti = P00504_A249ScdCodEnti[0];
						A248ScdTipEnti = P00504_A248ScdTipEnti[0];
						// The entity code is a string. Val parses it with "." as the decimal
						// separator, and the int cast drops any fraction, so "57" gives 57 and
						// "57.9" also gives 57.
						AV16AutNro = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
						// Only entity type "AT" triggers the author lookup. Other types leave the
						// name as it was.
						if ( StringUtil.StrCmp(A248ScdTipEnti, "AT") == 0 )
						{
							/* Using cursor P00505 */
							pr_default.execute(3, new Object[] {AV16AutNro});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A255AtdNro = P00505_A255AtdNro[0];
								A380AtdDesIden = P00505_A380AtdDesIden[0];
								// A later match in the dictionary loop overwrites this value, so
								// the last matching sequence row decides the result.
								AV13NomAutor = A380AtdDesIden;
								if (true) break;
							}
							pr_default.close(3);
						}
						if (true) break;
					}
					pr_default.close(2);
					// Advances the dictionary cursor after its nested cursor is closed, so cursor
					// 2 can be reopened with the next sequence number.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if (true) break;
			}
			pr_default.close(0);
			// executePrivate ends with cleanup, so callers do not call it themselves.
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each one-element array is a row buffer. The provider writes every fetched column into
		/// element 0, and the loops copy it into the matching field. The groups in the Object[][]
		/// follow cursor indexes 0 to 3, and each group follows its cursor's column order.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00502_A1TidCod = new String[] {""} ;
			P00502_A5DocNro = new int[1] ;
			P00502_A939TidCodDici = new String[] {""} ;
			P00502_A518DocTipRegi = new String[] {""} ;
			A1TidCod = "";
			A939TidCodDici = "";
			A518DocTipRegi = "";
			P00503_A198DicTipMate = new String[] {""} ;
			P00503_A199DicNroSequ = new short[1] ;
			P00503_A201DicNroEtiq = new String[] {""} ;
			A198DicTipMate = "";
			A201DicNroEtiq = "";
			P00504_A5DocNro = new int[1] ;
			P00504_A243CedNroSeqC = new short[1] ;
			P00504_A247ScdNroRepS = new short[1] ;
			P00504_A246ScdNroSeqS = new short[1] ;
			P00504_A245ScdNroAgru = new short[1] ;
			P00504_A244CedNroRepC = new short[1] ;
			P00504_A242CedNroArti = new short[1] ;
			P00504_A241CedNroItem = new int[1] ;
			P00504_A249ScdCodEnti = new String[] {""} ;
			P00504_A248ScdTipEnti = new String[] {""} ;
			A249ScdCodEnti = "";
			A248ScdTipEnti = "";
			P00505_A255AtdNro = new int[1] ;
			P00505_A380AtdDesIden = new String[] {""} ;
			A380AtdDesIden = "";
			pr_default = new DataStoreProvider(context, new garnorex308__default(),
				new Object[][] {
				new Object[] {
				P00502_A1TidCod, P00502_A5DocNro, P00502_A939TidCodDici, P00502_A518DocTipRegi
				}
				, new Object[] {
				P00503_A198DicTipMate, P00503_A199DicNroSequ, P00503_A201DicNroEtiq
				}
				, new Object[] {
				P00504_A5DocNro, P00504_A243CedNroSeqC, P00504_A247ScdNroRepS, P00504_A246ScdNroSeqS, P00504_A245ScdNroAgru, P00504_A244CedNroRepC, P00504_A242CedNroArti, P00504_A241CedNroItem, P00504_A249ScdCodEnti, P00504_A248ScdTipEnti
				}
				, new Object[] {
				P00505_A255AtdNro, P00505_A380AtdDesIden
				}
				}
			);
			context.Gx_err = (short)(0);
		}

		private int AV11DocNro ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int AV16AutNro ;
		private int A255AtdNro ;
		private short A199DicNroSequ ;
		private short A243CedNroSeqC ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A244CedNroRepC ;
		private short A242CedNroArti ;
		private String AV15ParTipForm ;
		private String AV13NomAutor ;
		private String scmdbuf ;
		private String A1TidCod ;
		private String A939TidCodDici ;
		private String A518DocTipRegi ;
		private String A198DicTipMate ;
		private String A201DicNroEtiq ;
		private String A249ScdCodEnti ;
		private String A248ScdTipEnti ;
		private String A380AtdDesIden ;
		private IDataStoreProvider pr_default ;
		private String[] P00502_A1TidCod ;
		private int[] P00502_A5DocNro ;
		private String[] P00502_A939TidCodDici ;
		private String[] P00502_A518DocTipRegi ;
		private String[] P00503_A198DicTipMate ;
		private short[] P00503_A199DicNroSequ ;
		private String[] P00503_A201DicNroEtiq ;
		private int[] P00504_A5DocNro ;
		private short[] P00504_A243CedNroSeqC ;
		private short[] P00504_A247ScdNroRepS ;
		private short[] P00504_A246ScdNroSeqS ;
		private short[] P00504_A245ScdNroAgru ;
		private short[] P00504_A244CedNroRepC ;
		private short[] P00504_A242CedNroArti ;
		private int[] P00504_A241CedNroItem ;
		private String[] P00504_A249ScdCodEnti ;
		private String[] P00504_A248ScdTipEnti ;
		private int[] P00505_A255AtdNro ;
		private String[] P00505_A380AtdDesIden ;
		private IGxDataStore dsDefault ;
		private String aP2_NomAutor ;
	}

}
