/*
 * Collects the parent terms linked to one record number: cursor 0 reads every row that matches the
 * number's text form, and for each row a second query (cursor 1) looks up a type code by that
 * row's category and sub-item numbers. Rows whose type is "AT" add their own number and a name to
 * two parallel 999-slot arrays, and a counter tracks how many slots are filled. The name comes
 * from pmap089 on the shared context. The entry point must run initialize before executePrivate,
 * because initialize creates the data provider and the row buffers the loops read.
 */
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Preferences;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Threading;
namespace GeneXus.Programs {
	public class pmap088 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections when the run ends.
		/// </summary>
		public pmap088( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Uses the caller's context, so cleanup leaves that context's connections open for the
		/// caller.
		/// </summary>
		public pmap088( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output arrays always have 999 slots; name slots start as "" and number slots as 0,
		/// so only the first aP1_QtdTermosPai entries hold results.
		/// </summary>
		public void execute( int aP0_AtdNro ,
                           out short aP1_QtdTermosPai ,
                           out String[] aP2_Vt1NomTermoPai ,
                           out int[] aP3_Vt1NroAutoridadePai )
		{
			this.AV8AtdNro = aP0_AtdNro;
			this.AV16QtdTer = 0 ;
			this.AV17Vt1Nom = new String [999] ;
			for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
			{
				this.AV17Vt1Nom[GX_I-1] = "" ;
			}
			this.AV10Vt1Nro = new int [999] ;
			initialize();
			executePrivate();
			aP1_QtdTermosPai=this.AV16QtdTer;
			aP2_Vt1NomTermoPai=this.AV17Vt1Nom;
			aP3_Vt1NroAutoridadePai=this.AV10Vt1Nro;
		}

		/// <summary>
		/// Runs the query on a new instance on a thread-pool thread and returns without waiting for
		/// that thread to finish.
		/// </summary>
		public void executeSubmit( int aP0_AtdNro ,
                                 out short aP1_QtdTermosPai ,
                                 out String[] aP2_Vt1NomTermoPai ,
                                 out int[] aP3_Vt1NroAutoridadePai )
		{
			pmap088 objpmap088;
			objpmap088 = new pmap088();
			objpmap088.AV8AtdNro = aP0_AtdNro;
			objpmap088.AV16QtdTer = 0 ;
			objpmap088.AV17Vt1Nom = new String [999] ;
			for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
			{
				objpmap088.AV17Vt1Nom[GX_I-1] = "" ;
			}
			objpmap088.AV10Vt1Nro = new int [999] ;
			objpmap088.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(objpmap088.executePrivateCatch) );
			aP1_QtdTermosPai=this.AV16QtdTer;
			aP2_Vt1NomTermoPai=this.AV17Vt1Nom;
			aP3_Vt1NroAutoridadePai=this.AV10Vt1Nro;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV16QtdTer = 0 ;
			// The number is turned into trimmed text for the cursor parameter, e.g. 42 becomes
			// "42".
			AV29NroEnt = StringUtil.Trim( StringUtil.Str( (decimal)(AV8AtdNro), 6, 0)) ;
			/* Using cursor P00ZM2 */
			pr_default.execute(0, new Object[] {AV29NroEnt});
			// Loops until cursor 0 reports status 101, which the loop treats as no further row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider refills these one-element buffers for each fetched row, so the
				// values are copied out before the next fetch.
				A742SatNro = P00ZM2_A742SatNro[0] ;
				A740CatNro = P00ZM2_A740CatNro[0] ;
				A988SatVal = P00ZM2_A988SatVal[0] ;
				n988SatVal = P00ZM2_n988SatVal[0] ;
				A734AtdNro = P00ZM2_A734AtdNro[0] ;
				A741CatNro = P00ZM2_A741CatNro[0] ;
				A743SatNro = P00ZM2_A743SatNro[0] ;
				// Reset for each row so a row with no cursor 1 match fails the "AT" test instead
				// of keeping the previous row's type.
				AV30DisTip = " " ;
				/* Using cursor P00ZM3 */
				pr_default.execute(1, new Object[] {A740CatNro, A742SatNro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A658DicNro = P00ZM3_A658DicNro[0] ;
					A659DisNro = P00ZM3_A659DisNro[0] ;
					A657DicTip = P00ZM3_A657DicTip[0] ;
					A654DisTip = P00ZM3_A654DisTip[0] ;
					n654DisTip = P00ZM3_n654DisTip[0] ;
					AV30DisTip = A654DisTip ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closed on every outer row so cursor 1 can be executed again with the next row's
				// keys.
				pr_default.close(1);
				// Trailing blanks are trimmed before comparing, so "AT " counts as a match and the
				// blank reset value " " does not.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV30DisTip), "AT") == 0 )
				{
					// Matches beyond the 999th are skipped, so the count never passes the array
					// size.
					if ( AV16QtdTer < 999 )
					{
						AV16QtdTer = (short)(AV16QtdTer+1);
						// The count is 1-based and slots are 0-based, e.g. the third match is
						// stored in slot 2.
						AV10Vt1Nro[AV16QtdTer-1] = A734AtdNro ;
						// Only the name output of pmap089 is copied into the result.
						new pmap089(context ).execute( A734AtdNro, out  AV26NomAut, out  AV18AtdCod) ;
						AV17Vt1Nom[AV16QtdTer-1] = AV26NomAut ;
					}
				}
				pr_default.readNext(0);
			}
			// Cleanup runs here, at the end of executePrivate, so both the direct and the
			// pool-thread paths release their resources.
			pr_default.close(0);
            cleanup();
		}

		protected void cleanup( )
		{
            CloseOpenCursors();
			// Connections are closed only when this object created its own context.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GX_I = 0 ;
			AV29NroEnt = "" ;
			scmdbuf = "" ;
			// One-element arrays act as row buffers; their order must match the column order of
			// the cursor they are bound to below.
			P00ZM2_A742SatNro = new short[1] ;
			P00ZM2_A740CatNro = new short[1] ;
			P00ZM2_A988SatVal = new string[] {""} ;
			P00ZM2_n988SatVal = new bool[] {false} ;
			P00ZM2_A734AtdNro = new int[1] ;
			P00ZM2_A741CatNro = new short[1] ;
			P00ZM2_A743SatNro = new short[1] ;
			A742SatNro = 0 ;
			A740CatNro = 0 ;
			A988SatVal = "" ;
			n988SatVal = false ;
			A734AtdNro = 0 ;
			A741CatNro = 0 ;
			A743SatNro = 0 ;
			AV30DisTip = "" ;
			P00ZM3_A658DicNro = new short[1] ;
			P00ZM3_A659DisNro = new short[1] ;
			P00ZM3_A657DicTip = new string[] {""} ;
			P00ZM3_A654DisTip = new string[] {""} ;
			P00ZM3_n654DisTip = new bool[] {false} ;
			A658DicNro = 0 ;
			A659DisNro = 0 ;
			A657DicTip = "" ;
			A654DisTip = "" ;
			n654DisTip = false ;
			AV26NomAut = "" ;
			AV18AtdCod = "" ;
			// Buffer set 0 is bound to cursor 0 and set 1 to cursor 1, matching the indexes passed
			// to execute and getStatus.
			pr_default = new DataStoreProvider(context, new pmap088__default(),
				new Object[][] {
					new Object[] {
					P00ZM2_A742SatNro, P00ZM2_A740CatNro, P00ZM2_A988SatVal, P00ZM2_n988SatVal, P00ZM2_A734AtdNro, P00ZM2_A741CatNro, P00ZM2_A743SatNro
					}
					, new Object[] {
					P00ZM3_A658DicNro, P00ZM3_A659DisNro, P00ZM3_A657DicTip, P00ZM3_A654DisTip, P00ZM3_n654DisTip
					}
				}
			);
			// Clears any earlier error code on the context before a run starts.
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Number of filled result slots; at most 999, which fits in a short.
		/// </summary>
		private short AV16QtdTer ;
		private short A742SatNro ;
		private short A740CatNro ;
		private short A741CatNro ;
		private short A743SatNro ;
		private short A658DicNro ;
		private short A659DisNro ;
		private int AV8AtdNro ;
		private int GX_I ;
		private int A734AtdNro ;
		private int[] AV10Vt1Nro ;
		private String[] AV17Vt1Nom ;
		private String AV29NroEnt ;
		private String scmdbuf ;
		private String A988SatVal ;
		private String AV30DisTip ;
		private String A657DicTip ;
		private String A654DisTip ;
		private String AV26NomAut ;
		private String AV18AtdCod ;
		private bool n988SatVal ;
		private bool n654DisTip ;
		private IGxDataStore dsDefault ;
		private IDataReader P00ZM2;
		private IDataStoreProvider pr_default ;
		private short[] P00ZM2_A742SatNro ;
		private short[] P00ZM2_A740CatNro ;
		private String[] P00ZM2_A988SatVal ;
		private bool[] P00ZM2_n988SatVal ;
		private int[] P00ZM2_A734AtdNro ;
		private short[] P00ZM2_A741CatNro ;
		private short[] P00ZM2_A743SatNro ;
		private IDataReader P00ZM3;
		private short[] P00ZM3_A658DicNro ;
		private short[] P00ZM3_A659DisNro ;
		private String[] P00ZM3_A657DicTip ;
		private String[] P00ZM3_A654DisTip ;
		private bool[] P00ZM3_n654DisTip ;
		private short aP1_QtdTermosPai ;
		private String[] aP2_Vt1NomTermoPai ;
		private int[] aP3_Vt1NroAutoridadePai ;
	}
}
