/*
 * Looks up a label for a document in two steps. The first row of cursor 0, keyed by the document
 * number, yields a type code, and the first row of cursor 1, keyed by that code and a sequence
 * number, yields the label passed back through the out parameter. execute runs this on the
 * caller's thread, while executeSubmit queues it on a pool thread using a separate instance.
 * initialize must run before executePrivate because it creates the row buffers and the provider
 * that both cursors fill.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class pmap094 : GXProcedure
	{
		/// <summary>
		/// Standalone form: builds its own context and data stores, so IsMain is true and cleanup
		/// closes the connections.
		/// </summary>
		public pmap094( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves its connections open.
		/// </summary>
		public pmap094( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The label starts empty and stays empty when either cursor returns no row.
		/// </summary>
		public void execute( int aP0_DocNro ,
                             short aP1_DicNroSequ ,
                             out string aP2_DicNroEtiqueta )
		{
			this.A68DocNro = aP0_DocNro;
			this.A658DicNro = aP1_DicNroSequ;
			this.AV22DicNro = "" ;
			initialize();
			executePrivate();
			aP2_DicNroEtiqueta=this.AV22DicNro;
		}

		public void executeSubmit( int aP0_DocNro ,
                                   short aP1_DicNroSequ ,
                                   out string aP2_DicNroEtiqueta )
		{
			pmap094 objpmap094;
			// A fresh instance with its own context does the work, so the pool thread shares no
			// cursors or buffers with this object, and this method returns without waiting for it.
			objpmap094 = new pmap094();
			objpmap094.A68DocNro = aP0_DocNro;
			objpmap094.A658DicNro = aP1_DicNroSequ;
			objpmap094.AV22DicNro = "" ;
			objpmap094.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpmap094.executePrivateCatch));
			aP2_DicNroEtiqueta=this.AV22DicNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P010Q2 */
			pr_default.execute(0, new Object[] {A68DocNro});
			// Status 101 means no more rows, so with no matching document the body never runs and
			// AV28TidCod keeps the empty string set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A20TidCod = P010Q2_A20TidCod[0];
				n20TidCod = P010Q2_n20TidCod[0];
				A74DocCodA = P010Q2_A74DocCodA[0];
				n74DocCodA = P010Q2_n74DocCodA[0];
				A12TidIndM = P010Q2_A12TidIndM[0];
				n12TidIndM = P010Q2_n12TidIndM[0];
				A18TidCodA = P010Q2_A18TidCodA[0];
				n18TidCodA = P010Q2_n18TidCodA[0];
				A8TidCodDi = P010Q2_A8TidCodDi[0];
				n8TidCodDi = P010Q2_n8TidCodDi[0];
				A12TidIndM = P010Q2_A12TidIndM[0];
				n12TidIndM = P010Q2_n12TidIndM[0];
				A18TidCodA = P010Q2_A18TidCodA[0];
				n18TidCodA = P010Q2_n18TidCodA[0];
				A8TidCodDi = P010Q2_A8TidCodDi[0];
				n8TidCodDi = P010Q2_n8TidCodDi[0];
				// RTrim lets a padded "S  " still match "S", which selects TidCodA; any other
				// value, such as "N" or empty, selects TidCodDi.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A12TidIndM), "S") == 0 )
				{
					AV28TidCod = A18TidCodA;
				}
				else
				{
					AV28TidCod = A8TidCodDi;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 can be closed here because AV28TidCod has already been copied out of its
			// buffers.
			pr_default.close(0);
			/* Using cursor P010Q3 */
			pr_default.execute(1, new Object[] {AV28TidCod, A658DicNro});
			// Runs with whatever AV28TidCod holds, including the empty string when cursor 0 found
			// nothing; only the first row's DicNro is kept.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A657DicTip = P010Q3_A657DicTip[0];
				A642DicNro = P010Q3_A642DicNro[0];
				n642DicNro = P010Q3_n642DicNro[0];
				AV22DicNro = A642DicNro;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV22DicNro = AV22DicNro;
			CloseOpenCursors();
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
			scmdbuf = "";
			// One-element arrays: each fetch overwrites index 0, and executePrivate copies the
			// values out from there.
			P010Q2_A20TidCod = new string[] {""} ;
			P010Q2_n20TidCod = new bool[] {false} ;
			P010Q2_A68DocNro = new int[1] ;
			P010Q2_A74DocCodA = new string[] {""} ;
			P010Q2_n74DocCodA = new bool[] {false} ;
			P010Q2_A12TidIndM = new string[] {""} ;
			P010Q2_n12TidIndM = new bool[] {false} ;
			P010Q2_A18TidCodA = new string[] {""} ;
			P010Q2_n18TidCodA = new bool[] {false} ;
			P010Q2_A8TidCodDi = new string[] {""} ;
			P010Q2_n8TidCodDi = new bool[] {false} ;
			A20TidCod = "";
			n20TidCod = false;
			A74DocCodA = "";
			n74DocCodA = false;
			A12TidIndM = "";
			n12TidIndM = false;
			A18TidCodA = "";
			n18TidCodA = false;
			A8TidCodDi = "";
			n8TidCodDi = false;
			AV28TidCod = "";
			P010Q3_A658DicNro = new short[1] ;
			P010Q3_A657DicTip = new string[] {""} ;
			P010Q3_A642DicNro = new string[] {""} ;
			P010Q3_n642DicNro = new bool[] {false} ;
			A657DicTip = "";
			A642DicNro = "";
			n642DicNro = false;
			// Each inner array lists, in slot order, the buffers one cursor fills per fetch:
			// cursor 0's P010Q2_ arrays, then cursor 1's P010Q3_ arrays. Reordering them would
			// send fields to the wrong variables.
			pr_default = new DataStoreProvider(context, new pmap094__default(),
				new Object[][] {
					new Object[] {
					P010Q2_A20TidCod, P010Q2_n20TidCod, P010Q2_A68DocNro, P010Q2_A74DocCodA, P010Q2_n74DocCodA, P010Q2_A12TidIndM, P010Q2_n12TidIndM, P010Q2_A18TidCodA, P010Q2_n18TidCodA, P010Q2_A8TidCodDi,
					P010Q2_n8TidCodDi
					}
					,
					new Object[] {
					P010Q3_A658DicNro, P010Q3_A657DicTip, P010Q3_A642DicNro, P010Q3_n642DicNro
					}
				}
			);
			// Clears any error code left in a shared context before the lookup runs.
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private short A658DicNro ;
		private int A68DocNro ;
		private string A20TidCod ;
		private string A74DocCodA ;
		private string A12TidIndM ;
		private string A18TidCodA ;
		private string A8TidCodDi ;
		private string AV28TidCod ;
		private string A657DicTip ;
		private string A642DicNro ;
		private string AV22DicNro ;
		private bool n20TidCod ;
		private bool n74DocCodA ;
		private bool n12TidIndM ;
		private bool n18TidCodA ;
		private bool n8TidCodDi ;
		private bool n642DicNro ;
		private IGxDataStore dsDefault ;
		private IDataReader P010Q2;
		private IDataStoreProvider pr_default;
		private string[] P010Q2_A20TidCod ;
		private bool[] P010Q2_n20TidCod ;
		private int[] P010Q2_A68DocNro ;
		private string[] P010Q2_A74DocCodA ;
		private bool[] P010Q2_n74DocCodA ;
		private string[] P010Q2_A12TidIndM ;
		private bool[] P010Q2_n12TidIndM ;
		private string[] P010Q2_A18TidCodA ;
		private bool[] P010Q2_n18TidCodA ;
		private string[] P010Q2_A8TidCodDi ;
		private bool[] P010Q2_n8TidCodDi ;
		private IDataReader P010Q3;
		private short[] P010Q3_A658DicNro ;
		private string[] P010Q3_A657DicTip ;
		private string[] P010Q3_A642DicNro ;
		private bool[] P010Q3_n642DicNro ;
		private string aP2_DicNroEtiqueta ;
	}

}
