/*
 * Runs a fixed series of database commands for one document item, identified by document number,
 * unit code, sequence, item number and tomo number. execute copies its reference arguments into
 * fields, initialize builds the data-store provider and its row buffers, and executePrivate runs
 * fifteen numbered cursors in a fixed order, passing keys between them through the AV fields. Two
 * row-count checks decide which steps run: item-level commands run only when the item has no rows
 * left for the document, and garnorex045 runs only when the copy has none. Work is committed once
 * in the middle of executePrivate and again in cleanup.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using System.Data.Common;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class garnorex046 : GXProcedure
	{
		/// <summary>
		/// The AV8 to AV11 and AV14 fields hold the caller's arguments for the whole run and are
		/// copied back to the reference parameters when it ends.
		/// </summary>
		private short AV8UndCod ;
		private short AV9DoeNroSequencia ;
		private short AV11NroTomo ;
		/// <summary>
		/// Fields prefixed with A hold the columns of the current cursor row, copied out of the
		/// matching buffer arrays.
		/// </summary>
		private short A316DvoNroTomo ;
		private short A281DoeNroSequ ;
		private short A922UndCod ;
		private short A112CedNroArti ;
		private short A115CedNroSeqC ;
		private short A114CedNroRepC ;
		private short A765ScdNroAgru ;
		private short A767ScdNroSeqS ;
		private short A766ScdNroRepS ;
		private int AV14DocNro ;
		private int AV10NroItem ;
		private int A317DvoNroVolu ;
		private int A258DocNro ;
		private int A315DvoNroTomb ;
		/// <summary>
		/// Set from DvoNroTomb of the first cursor 0 row. Cursor 2 runs only when this value is
		/// above 0, so a new instance whose cursor 0 finds no row skips cursor 2.
		/// </summary>
		private int AV17NroTombo ;
		/// <summary>
		/// Used as the row counter for cursors 3 and 14. Each loop breaks after one row, so the
		/// value is only ever 0 or 1 and works as an existence flag.
		/// </summary>
		private int AV12QtdItens ;
		private int A113CedNroItem ;
		/// <summary>
		/// The numeric form of an entity code, passed to cursor 7.
		/// </summary>
		private int AV13CodEntiNum ;
		private string scmdbuf ;
		private string A768ScdTipEnti ;
		private string A764ScdCodEnti ;
		private string AV16VncCodOrigem ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private short aP1_UndCod ;
		private short aP2_DoeNroSequencia ;
		private int aP3_NroItem ;
		private short aP4_NroTomo ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each one-element array is a buffer that the provider fills with the current row. The
		/// P002L2, P002L5, P002L8 and P002L16 sets belong to cursors 0, 3, 6 and 14.
		/// </summary>
		private short[] P002L2_A316DvoNroTomo ;
		private int[] P002L2_A317DvoNroVolu ;
		private short[] P002L2_A281DoeNroSequ ;
		private short[] P002L2_A922UndCod ;
		private int[] P002L2_A258DocNro ;
		private int[] P002L2_A315DvoNroTomb ;
		private int[] P002L5_A317DvoNroVolu ;
		private int[] P002L5_A258DocNro ;
		private int[] P002L5_A315DvoNroTomb ;
		private short[] P002L5_A922UndCod ;
		private short[] P002L5_A281DoeNroSequ ;
		private short[] P002L5_A316DvoNroTomo ;
		private int[] P002L8_A113CedNroItem ;
		private int[] P002L8_A258DocNro ;
		private string[] P002L8_A768ScdTipEnti ;
		private string[] P002L8_A764ScdCodEnti ;
		private short[] P002L8_A112CedNroArti ;
		private short[] P002L8_A115CedNroSeqC ;
		private short[] P002L8_A114CedNroRepC ;
		private short[] P002L8_A765ScdNroAgru ;
		private short[] P002L8_A767ScdNroSeqS ;
		private short[] P002L8_A766ScdNroRepS ;
		private short[] P002L16_A281DoeNroSequ ;
		private short[] P002L16_A922UndCod ;
		private int[] P002L16_A258DocNro ;
		private int[] P002L16_A315DvoNroTomb ;
		private int[] P002L16_A317DvoNroVolu ;
		private short[] P002L16_A316DvoNroTomo ;

		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is true, so cleanup closes the
		/// connections when the run ends.
		/// </summary>
		public garnorex046( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, and with it the caller's connections and transaction.
		/// IsMain is false, so cleanup leaves the connections open.
		/// </summary>
		public garnorex046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because pr_default and the buffers do not
		/// exist until it has run.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							 ref short aP1_UndCod ,
							 ref short aP2_DoeNroSequencia ,
							 ref int aP3_NroItem ,
							 ref short aP4_NroTomo )
		{
			this.AV14DocNro = aP0_DocNro;
			this.AV8UndCod = aP1_UndCod;
			this.AV9DoeNroSequencia = aP2_DoeNroSequencia;
			this.AV10NroItem = aP3_NroItem;
			this.AV11NroTomo = aP4_NroTomo;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV14DocNro;
			aP1_UndCod=this.AV8UndCod;
			aP2_DoeNroSequencia=this.AV9DoeNroSequencia;
			aP3_NroItem=this.AV10NroItem;
			aP4_NroTomo=this.AV11NroTomo;
		}

		/// <summary>
		/// This overload has no tomo parameter. It reads the tomo from the aP4_NroTomo field and
		/// returns AV11NroTomo as its result.
		/// </summary>
		public short executeUdp( ref int aP0_DocNro ,
								 ref short aP1_UndCod ,
								 ref short aP2_DoeNroSequencia ,
								 ref int aP3_NroItem )
		{
			this.AV14DocNro = aP0_DocNro;
			this.AV8UndCod = aP1_UndCod;
			this.AV9DoeNroSequencia = aP2_DoeNroSequencia;
			this.AV10NroItem = aP3_NroItem;
			this.AV11NroTomo = aP4_NroTomo;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV14DocNro;
			aP1_UndCod=this.AV8UndCod;
			aP2_DoeNroSequencia=this.AV9DoeNroSequencia;
			aP3_NroItem=this.AV10NroItem;
			aP4_NroTomo=this.AV11NroTomo;
			return AV11NroTomo ;
		}

		/// <summary>
		/// The work runs on a new instance on a thread-pool thread, so this method returns before
		/// that work finishes.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
								   ref short aP1_UndCod ,
								   ref short aP2_DoeNroSequencia ,
								   ref int aP3_NroItem ,
								   ref short aP4_NroTomo )
		{
			garnorex046 objpabp046;
			objpabp046 = new garnorex046();
			objpabp046.AV14DocNro = aP0_DocNro;
			objpabp046.AV8UndCod = aP1_UndCod;
			objpabp046.AV9DoeNroSequencia = aP2_DoeNroSequencia;
			objpabp046.AV10NroItem = aP3_NroItem;
			objpabp046.AV11NroTomo = aP4_NroTomo;
			objpabp046.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp046.executePrivateCatch));
			aP0_DocNro=this.AV14DocNro;
			aP1_UndCod=this.AV8UndCod;
			aP2_DoeNroSequencia=this.AV9DoeNroSequencia;
			aP3_NroItem=this.AV10NroItem;
			aP4_NroTomo=this.AV11NroTomo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process. On a
				// thread-pool thread, a thrown exception is not returned to the caller of
				// executeSubmit.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P002L2 */
			pr_default.execute(0, new Object[] {AV14DocNro, AV8UndCod, AV9DoeNroSequencia, AV10NroItem, AV11NroTomo});
			// The loop ends on status 101, which is the provider's end-of-data status. The break
			// below means at most the first row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A316DvoNroTomo = P002L2_A316DvoNroTomo[0];
				A317DvoNroVolu = P002L2_A317DvoNroVolu[0];
				A281DoeNroSequ = P002L2_A281DoeNroSequ[0];
				A922UndCod = P002L2_A922UndCod[0];
				A258DocNro = P002L2_A258DocNro[0];
				A315DvoNroTomb = P002L2_A315DvoNroTomb[0];
				AV17NroTombo = A315DvoNroTomb;
				// Cursor 1 gets the full key of the row just read and has no output slot in
				// initialize. It is closed as soon as it has run.
				pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
				pr_default.close(1);
				if (true) break;
			}
			pr_default.close(0);
			new registraeliminacaonavisao(context ).execute(  AV14DocNro) ;
			// A tombo value of 0 means cursor 0 found no row or the row had no tombo, and in
			// either case cursor 2 is skipped.
			if ( AV17NroTombo > 0 )
			{
				pr_default.execute(2, new Object[] {AV17NroTombo, AV8UndCod, AV14DocNro});
				pr_default.close(2);
			}
			// The counter is reset because this step only checks whether cursor 3 finds any row
			// for the document and item.
			AV12QtdItens = 0;
			/* Using cursor P002L5 */
			pr_default.execute(3, new Object[] {AV14DocNro, AV10NroItem});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A317DvoNroVolu = P002L5_A317DvoNroVolu[0];
				A258DocNro = P002L5_A258DocNro[0];
				A315DvoNroTomb = P002L5_A315DvoNroTomb[0];
				A922UndCod = P002L5_A922UndCod[0];
				A281DoeNroSequ = P002L5_A281DoeNroSequ[0];
				A316DvoNroTomo = P002L5_A316DvoNroTomo[0];
				AV12QtdItens = (int)(AV12QtdItens+1);
				if (true) break;
			}
			pr_default.close(3);
			// The commands below run only when cursor 3 found no row for this document and item.
			if ( AV12QtdItens == 0 )
			{
				pr_default.execute(4, new Object[] {AV14DocNro, AV8UndCod, AV9DoeNroSequencia, AV10NroItem});
				pr_default.close(4);
				pr_default.execute(5, new Object[] {AV14DocNro, AV10NroItem});
				pr_default.close(5);
				/* Using cursor P002L8 */
				pr_default.execute(6, new Object[] {AV14DocNro, AV10NroItem});
				// Unlike the other loops, this one visits every row, because readNext moves on to
				// the next row and only status 101 stops it.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A113CedNroItem = P002L8_A113CedNroItem[0];
					A258DocNro = P002L8_A258DocNro[0];
					A768ScdTipEnti = P002L8_A768ScdTipEnti[0];
					A764ScdCodEnti = P002L8_A764ScdCodEnti[0];
					A112CedNroArti = P002L8_A112CedNroArti[0];
					A115CedNroSeqC = P002L8_A115CedNroSeqC[0];
					A114CedNroRepC = P002L8_A114CedNroRepC[0];
					A765ScdNroAgru = P002L8_A765ScdNroAgru[0];
					A767ScdNroSeqS = P002L8_A767ScdNroSeqS[0];
					A766ScdNroRepS = P002L8_A766ScdNroRepS[0];
					// Only rows with entity type "NU" have an entity code that is read as a number
					// and sent to cursor 7. Cursor 8 runs for every row.
					if ( StringUtil.StrCmp(A768ScdTipEnti, "NU") == 0 )
					{
						// The code is parsed with "." as the decimal separator and cast to int,
						// which drops any fraction. For example, "123" gives 123.
						AV13CodEntiNum = (int)(NumberUtil.Val( A764ScdCodEnti, "."));
						pr_default.execute(7, new Object[] {AV13CodEntiNum});
						pr_default.close(7);
					}
					// Cursor 8 gets the full composite key of the current row, so it applies to
					// that row alone.
					pr_default.execute(8, new Object[] {A258DocNro, A113CedNroItem, A112CedNroArti, A115CedNroSeqC, A114CedNroRepC, A765ScdNroAgru, A767ScdNroSeqS, A766ScdNroRepS});
					pr_default.close(8);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				pr_default.execute(9, new Object[] {AV14DocNro, AV10NroItem});
				pr_default.close(9);
				pr_default.execute(10, new Object[] {AV14DocNro, AV10NroItem});
				pr_default.close(10);
				// AV16VncCodOrigem is filled here by reference and then read by garnorex329. These two
				// calls must stay in this order, and they must run before cursors 11 to 13, which
				// use the same document and item keys.
				new pimp031(context ).execute( ref  AV14DocNro, ref  AV10NroItem, ref  AV16VncCodOrigem) ;
				new garnorex329(context ).execute( ref  AV16VncCodOrigem) ;
				pr_default.execute(11, new Object[] {AV14DocNro, AV10NroItem});
				pr_default.close(11);
				pr_default.execute(12, new Object[] {AV14DocNro, AV10NroItem});
				pr_default.close(12);
				pr_default.execute(13, new Object[] {AV14DocNro, AV10NroItem});
				pr_default.close(13);
			}
			// The work done so far is committed before the copy's remaining volumes are counted.
			// That way garnorex045 runs against committed data, and cleanup's second commit has only
			// later changes to write.
			context.CommitDataStores( "Garnorex046");
			AV12QtdItens = 0;
			/* Using cursor P002L16 */
			pr_default.execute(14, new Object[] {AV14DocNro, AV8UndCod, AV9DoeNroSequencia});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A281DoeNroSequ = P002L16_A281DoeNroSequ[0];
				A922UndCod = P002L16_A922UndCod[0];
				A258DocNro = P002L16_A258DocNro[0];
				A315DvoNroTomb = P002L16_A315DvoNroTomb[0];
				A317DvoNroVolu = P002L16_A317DvoNroVolu[0];
				A316DvoNroTomo = P002L16_A316DvoNroTomo[0];
				AV12QtdItens = (int)(AV12QtdItens+1);
				if (true) break;
			}
			pr_default.close(14);
			// garnorex045 runs only when the copy has no volumes left.
			if ( AV12QtdItens == 0 )
			{
				new garnorex045(context ).execute( ref  AV14DocNro, ref  AV8UndCod, ref  AV9DoeNroSequencia) ;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			// This commits whatever changed after the commit in executePrivate, including any work
			// done by garnorex045.
			context.CommitDataStores("Garnorex046");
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

		/// <summary>
		/// Creates the empty buffers and the provider. It runs before each execution, so buffers
		/// and strings start fresh on each run.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P002L2_A316DvoNroTomo = new short[1] ;
			P002L2_A317DvoNroVolu = new int[1] ;
			P002L2_A281DoeNroSequ = new short[1] ;
			P002L2_A922UndCod = new short[1] ;
			P002L2_A258DocNro = new int[1] ;
			P002L2_A315DvoNroTomb = new int[1] ;
			P002L5_A317DvoNroVolu = new int[1] ;
			P002L5_A258DocNro = new int[1] ;
			P002L5_A315DvoNroTomb = new int[1] ;
			P002L5_A922UndCod = new short[1] ;
			P002L5_A281DoeNroSequ = new short[1] ;
			P002L5_A316DvoNroTomo = new short[1] ;
			P002L8_A113CedNroItem = new int[1] ;
			P002L8_A258DocNro = new int[1] ;
			P002L8_A768ScdTipEnti = new string[] {""} ;
			P002L8_A764ScdCodEnti = new string[] {""} ;
			P002L8_A112CedNroArti = new short[1] ;
			P002L8_A115CedNroSeqC = new short[1] ;
			P002L8_A114CedNroRepC = new short[1] ;
			P002L8_A765ScdNroAgru = new short[1] ;
			P002L8_A767ScdNroSeqS = new short[1] ;
			P002L8_A766ScdNroRepS = new short[1] ;
			A768ScdTipEnti = "";
			A764ScdCodEnti = "";
			AV16VncCodOrigem = "";
			P002L16_A281DoeNroSequ = new short[1] ;
			P002L16_A922UndCod = new short[1] ;
			P002L16_A258DocNro = new int[1] ;
			P002L16_A315DvoNroTomb = new int[1] ;
			P002L16_A317DvoNroVolu = new int[1] ;
			P002L16_A316DvoNroTomo = new short[1] ;
			// The position of each entry in the outer array is the cursor index. Cursors with an
			// empty entry return no columns, and the four entries with buffers must list them in
			// the same column order the cursor returns.
			pr_default = new DataStoreProvider(context, new garnorex046__default(),
				new Object[][] {
					new Object[] {
					P002L2_A316DvoNroTomo, P002L2_A317DvoNroVolu, P002L2_A281DoeNroSequ, P002L2_A922UndCod, P002L2_A258DocNro, P002L2_A315DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002L5_A317DvoNroVolu, P002L5_A258DocNro, P002L5_A315DvoNroTomb, P002L5_A922UndCod, P002L5_A281DoeNroSequ, P002L5_A316DvoNroTomo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002L8_A113CedNroItem, P002L8_A258DocNro, P002L8_A768ScdTipEnti, P002L8_A764ScdCodEnti, P002L8_A112CedNroArti, P002L8_A115CedNroSeqC, P002L8_A114CedNroRepC, P002L8_A765ScdNroAgru, P002L8_A767ScdNroSeqS, P002L8_A766ScdNroRepS
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P002L16_A281DoeNroSequ, P002L16_A922UndCod, P002L16_A258DocNro, P002L16_A315DvoNroTomb, P002L16_A317DvoNroVolu, P002L16_A316DvoNroTomo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
