/*
 * Copies the entity links of one document volume into two tables, as field rows and subfield rows.
 * execute or executeSubmit copies the parameters into fields, and initialize builds the data store
 * provider whose cursors executePrivate then uses. For each linked entity, executePrivate picks a
 * field sequence and repetition number, then calls S111 to insert the field row and S121 to insert
 * its subfield row. The counters and first-time flags persist across rows, so each row's numbering
 * depends on the rows read before it. cleanup commits once at the end, and it closes connections
 * only when this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Threading;
namespace GeneXus.Programs
{
	public class pmap042 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public pmap042( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and transaction, so cleanup commits on it but
		/// leaves its connections open.
		/// </summary>
		public pmap042( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Parameters are copied into fields before initialize and copied back afterwards, so the
		/// caller sees any values the procedure leaves in A5DocNro and A22DvoNroVolu.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							 ref int aP1_DvoNroVolu )
		{
			this.A5DocNro = aP0_DocNro;
			this.A22DvoNroVolu = aP1_DvoNroVolu;
			initialize();
			executePrivate();
			aP0_DocNro=this.A5DocNro;
			aP1_DvoNroVolu=this.A22DvoNroVolu;
		}

		/// <summary>
		/// The second argument is the instance field aP1_DvoNroVolu, and the result is
		/// A22DvoNroVolu as it stands after execute.
		/// </summary>
		public int executeUdp( ref int aP0_DocNro )
		{
			execute(ref aP0_DocNro, ref aP1_DvoNroVolu);
			return A22DvoNroVolu ;
		}

		/// <summary>
		/// The work runs on a fresh instance on a thread pool thread, so this call returns at once.
		/// The values written back to the caller come from this instance, not from the background
		/// run.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
								   ref int aP1_DvoNroVolu )
		{
			pmap042 objpmap042;
			objpmap042 = new pmap042();
			objpmap042.A5DocNro = aP0_DocNro;
			objpmap042.A22DvoNroVolu = aP1_DvoNroVolu;
			objpmap042.context.SetSubmitInitialConfig(context);
			objpmap042.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap042);
			aP0_DocNro=this.A5DocNro;
			aP1_DvoNroVolu=this.A22DvoNroVolu;
		}

		/// <summary>
		/// Background entry point: an exception is written to the event log instead of reaching the
		/// thread pool.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap042)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The three flags start as "S" and flip to "N" at first use, so they separate the first
		/// author, the later authors and the PC entries.
		/// </summary>
		void executePrivate( )
		{
			AV18PrimeiroAutor = "S";
			AV19PrimeiroAutor700 = "S";
			AV17PrimeiroAssunto650 = "S";
			/* Using cursor P00NG2 */
			pr_default.execute(0, new Object[] {A5DocNro, A22DvoNroVolu});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A104DenCodEnti = P00NG2_A104DenCodEnti[0];
				A102DenTipEnti = P00NG2_A102DenTipEnti[0];
				A101DarNroSequ = P00NG2_A101DarNroSequ[0];
				A103DenNroSeqE = P00NG2_A103DenNroSeqE[0];
				// Example: document 12, volume 3, sequence 1, type AU and code 45 give "Map042.
				// Doc/item/artigo:12|3|1AU     45". The entity code is not trimmed, so it keeps
				// its seven-character padding.
				Gx_msg = "Map042. Doc/item/artigo:"+StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0))+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0))+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(A101DarNroSequ), 3, 0))+A102DenTipEnti+StringUtil.Str( (decimal)(A104DenCodEnti), 7, 0);
				AV29DocNro = A5DocNro;
				AV10CedNroItem = A22DvoNroVolu;
				AV9CedNroArtigo = A101DarNroSequ;
				// Grouping is always 1 for the subfield rows written here.
				AV21ScdNroAgrupamento = 1;
				if ( StringUtil.StrCmp(A102DenTipEnti, "AU") == 0 )
				{
					/* Using cursor P00NG3 */
					pr_default.execute(1, new Object[] {A104DenCodEnti});
					// Only the first matching author row is read. If none matches, AV8AutTipAutor
					// keeps the type from an earlier row, or "" on the first row.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A41AutNro = P00NG3_A41AutNro[0];
						A388AutTipAuto = P00NG3_A388AutTipAuto[0];
						AV8AutTipAutor = A388AutTipAuto;
						break;
					}
					pr_default.close(1);
					// The first AU row always takes field 45, 46 or 47 with repetition 1, chosen
					// by author type P, E or any other.
					if ( StringUtil.StrCmp(AV18PrimeiroAutor, "S") == 0 )
					{
						AV18PrimeiroAutor = "N";
						if ( StringUtil.StrCmp(AV8AutTipAutor, "P") == 0 )
						{
							AV12CedNroSeqCampo = 45;
						}
						else
						{
							if ( StringUtil.StrCmp(AV8AutTipAutor, "E") == 0 )
							{
								AV12CedNroSeqCampo = 46;
							}
							else
							{
								AV12CedNroSeqCampo = 47;
							}
						}
						AV11CedNroRepCampo = 1;
						AV23ScdNroSeqSubcampo = 1;
						AV22ScdNroRepSubcampo = 1;
						AV13CedValIndicadores = "  ";
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						AV24ScdTipEntidade = "AU";
						AV20ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A104DenCodEnti), 7, 0));
						AV28ValConteud = "";
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV8AutTipAutor, "P") == 0 )
						{
							AV12CedNroSeqCampo = 143;
						}
						else
						{
							if ( StringUtil.StrCmp(AV8AutTipAutor, "E") == 0 )
							{
								AV12CedNroSeqCampo = 144;
							}
							else
							{
								AV12CedNroSeqCampo = 145;
							}
						}
						// Later authors take field 143, 144 or 145. The repetition starts at 1 and
						// then increments, but AV11CedNroRepCampo is shared with the PC branch.
						// For example, after two PC rows (repetitions 1 and 2), the next later
						// author gets repetition 3.
						if ( StringUtil.StrCmp(AV19PrimeiroAutor700, "S") == 0 )
						{
							AV19PrimeiroAutor700 = "N";
							AV11CedNroRepCampo = 1;
						}
						else
						{
							AV11CedNroRepCampo = (short)(AV11CedNroRepCampo+(short)1);
						}
						AV23ScdNroSeqSubcampo = 1;
						AV22ScdNroRepSubcampo = 1;
						AV13CedValIndicadores = "  ";
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						AV24ScdTipEntidade = "AU";
						AV20ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A104DenCodEnti), 7, 0));
						AV28ValConteud = "";
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
				}
				// PC rows always use field 135. The repetition restarts at 1 only for the first PC
				// row; otherwise it continues from the shared counter.
				if ( StringUtil.StrCmp(A102DenTipEnti, "PC") == 0 )
				{
					AV12CedNroSeqCampo = 135;
					if ( StringUtil.StrCmp(AV17PrimeiroAssunto650, "S") == 0 )
					{
						AV17PrimeiroAssunto650 = "N";
						AV11CedNroRepCampo = 1;
					}
					else
					{
						AV11CedNroRepCampo = (short)(AV11CedNroRepCampo+(short)1);
					}
					AV23ScdNroSeqSubcampo = 1;
					AV22ScdNroRepSubcampo = 1;
					AV13CedValIndicadores = "  ";
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					AV24ScdTipEntidade = "PC";
					AV20ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A104DenCodEnti), 7, 0));
					AV28ValConteud = "";
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				// Rows with types other than AU or PC are skipped without inserting anything.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Inserts one field row keyed by document, item, article, field sequence and repetition,
		/// with blank indicators and line value. It reads its key from the AV variables, so callers
		/// must set them first.
		/// </summary>
		protected void S111( )
		{
			/* 'DEFINECAMPOL' Routine */
			A5DocNro = AV29DocNro;
			A241CedNroItem = AV10CedNroItem;
			A242CedNroArti = AV9CedNroArtigo;
			A243CedNroSeqC = AV12CedNroSeqCampo;
			A244CedNroRepC = AV11CedNroRepCampo;
			A417CedVal1Ind = " ";
			A418CedVal2Ind = " ";
			n418CedVal2Ind = false;
			A416CedCampo1L = " ";
			/* Using cursor P00NG4 */
			pr_default.execute(2, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L});
			pr_default.close(2);
			// Marks the table as changed in the smart cache, so cached queries on it are
			// refreshed.
			dsDefault.SmartCacheProvider.SetUpdated("MAT011");
			// Status 1 from the insert cursor is reported as "no update" through Gx_err and
			// Gx_emsg, and the loop carries on.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts the subfield row under the field row just written by S111, using the same key
		/// plus grouping, subfield sequence, repetition, entity type and the trimmed entity code
		/// (code 45 becomes "45").
		/// </summary>
		protected void S121( )
		{
			/* 'DEFINESUBCAMPOL' Routine */
			A5DocNro = AV29DocNro;
			A241CedNroItem = AV10CedNroItem;
			A242CedNroArti = AV9CedNroArtigo;
			A243CedNroSeqC = AV12CedNroSeqCampo;
			A244CedNroRepC = AV11CedNroRepCampo;
			A245ScdNroAgru = AV21ScdNroAgrupamento;
			A246ScdNroSeqS = AV23ScdNroSeqSubcampo;
			A247ScdNroRepS = AV22ScdNroRepSubcampo;
			A248ScdTipEnti = AV24ScdTipEntidade;
			A249ScdCodEnti = AV20ScdCodEntidade;
			A250ScdCampo1L = " ";
			/* Using cursor P00NG5 */
			pr_default.execute(3, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS, A248ScdTipEnti, A249ScdCodEnti, A250ScdCampo1L});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("MAT012");
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Runs on both normal and early exit. A single commit covers every insert of the run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap042",pr_default);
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
		/// Must run before executePrivate, because it creates pr_default and the one-element arrays
		/// that cursors 0 and 1 fill for each row read. The two insert cursors return no columns,
		/// so their arrays are empty.
		/// </summary>
		public override void initialize( )
		{
			AV18PrimeiroAutor = "";
			AV19PrimeiroAutor700 = "";
			AV17PrimeiroAssunto650 = "";
			scmdbuf = "";
			P00NG2_A5DocNro = new int[1] ;
			P00NG2_A22DvoNroVolu = new int[1] ;
			P00NG2_A104DenCodEnti = new int[1] ;
			P00NG2_A102DenTipEnti = new string[] {""} ;
			P00NG2_A101DarNroSequ = new short[1] ;
			P00NG2_A103DenNroSeqE = new short[1] ;
			A102DenTipEnti = "";
			Gx_msg = "";
			P00NG3_A41AutNro = new int[1] ;
			P00NG3_A388AutTipAuto = new string[] {""} ;
			A388AutTipAuto = "";
			AV8AutTipAutor = "";
			AV13CedValIndicadores = "";
			AV24ScdTipEntidade = "";
			AV20ScdCodEntidade = "";
			AV28ValConteud = "";
			A417CedVal1Ind = "";
			A418CedVal2Ind = "";
			A416CedCampo1L = "";
			Gx_emsg = "";
			A248ScdTipEnti = "";
			A249ScdCodEnti = "";
			A250ScdCampo1L = "";
			pr_default = new DataStoreProvider(context, new pmap042__default(),
				new Object[][] {
					new Object[] {
					P00NG2_A5DocNro, P00NG2_A22DvoNroVolu, P00NG2_A104DenCodEnti, P00NG2_A102DenTipEnti, P00NG2_A101DarNroSequ, P00NG2_A103DenNroSeqE
					}
					, new Object[] {
					P00NG3_A41AutNro, P00NG3_A388AutTipAuto
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the values read from or written to the cursors, and AV-prefixed
		/// fields hold the working state carried between rows.
		/// </summary>
		private short A101DarNroSequ ;
		private short A103DenNroSeqE ;
		private short AV9CedNroArtigo ;
		private short AV21ScdNroAgrupamento ;
		private short AV12CedNroSeqCampo ;
		private short AV11CedNroRepCampo ;
		private short AV23ScdNroSeqSubcampo ;
		private short AV22ScdNroRepSubcampo ;
		private short A242CedNroArti ;
		private short A243CedNroSeqC ;
		private short A244CedNroRepC ;
		private short A245ScdNroAgru ;
		private short A246ScdNroSeqS ;
		private short A247ScdNroRepS ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private int A104DenCodEnti ;
		private int AV29DocNro ;
		private int AV10CedNroItem ;
		private int A41AutNro ;
		private int GX_INS134 ;
		private int A241CedNroItem ;
		private int GX_INS135 ;
		private string AV18PrimeiroAutor ;
		private string AV19PrimeiroAutor700 ;
		private string AV17PrimeiroAssunto650 ;
		private string scmdbuf ;
		private string A102DenTipEnti ;
		private string Gx_msg ;
		private string A388AutTipAuto ;
		private string AV8AutTipAutor ;
		private string AV13CedValIndicadores ;
		private string AV24ScdTipEntidade ;
		private string AV20ScdCodEntidade ;
		private string A417CedVal1Ind ;
		private string A418CedVal2Ind ;
		private string A416CedCampo1L ;
		private string Gx_emsg ;
		private string A248ScdTipEnti ;
		private string A249ScdCodEnti ;
		private string A250ScdCampo1L ;
		/// <summary>
		/// Read after each subroutine call to decide on an early exit.
		/// </summary>
		private bool returnInSub ;
		private bool n418CedVal2Ind ;
		private string AV28ValConteud ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private int aP1_DvoNroVolu ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers bound to the two read cursors, holding the current row only.
		/// </summary>
		private int[] P00NG2_A5DocNro ;
		private int[] P00NG2_A22DvoNroVolu ;
		private int[] P00NG2_A104DenCodEnti ;
		private string[] P00NG2_A102DenTipEnti ;
		private short[] P00NG2_A101DarNroSequ ;
		private short[] P00NG2_A103DenNroSeqE ;
		private int[] P00NG3_A41AutNro ;
		private string[] P00NG3_A388AutTipAuto ;
	}

}
