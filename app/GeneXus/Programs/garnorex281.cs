/*
 * Reads rows from cursor 0 using the DatEmis and DatBaix ranges, the
 * HorInicialFiltro/HorFinalFiltro and MinInicial/MinFinal bounds, both unit codes, UsbCod, TiuCod
 * and TipReceita as filters. For each row it inserts one record holding the caller's TrnCod, an
 * ordering key and a ten-character value built from CrcNroSeq and CrbNroSeq. TipOrdem chooses one
 * of eight key formats, and five of them end in a running sequence number. execute and executeUdp
 * do the work on the caller's thread, while executeSubmit runs a fresh instance on the thread
 * pool. initialize must run before executePrivate because it creates the data store provider and
 * the buffers the cursor fills. cleanup then commits every insert at once.
 */
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class garnorex281 : GXProcedure {
		public garnorex281( )
		{
			// This instance owns a new context, so IsMain is true and cleanup closes the
			// connections when the run ends.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public garnorex281( IGxContext context )
		{
			// The caller's context and connections are shared. IsMain is false, so cleanup commits
			// but leaves the connections open for the caller.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release( )
		{
		}

		public  void execute( ref string aP0_UsbCod ,
		                      ref string aP1_TiuCod ,
		                      ref DateTime aP2_DatEmisIni ,
		                      ref DateTime aP3_DatEmisFim ,
		                      ref DateTime aP4_DatBaixIni ,
		                      ref DateTime aP5_DatBaixFim ,
		                      ref short aP6_HorInicialFiltro ,
		                      ref short aP7_HorFinalFiltro ,
		                      ref short aP8_TipReceita ,
		                      ref string aP9_TipOrdem ,
		                      ref short aP10_UndcodPenalidade ,
		                      ref short aP11_UndCodBaixa ,
		                      ref string aP12_TrnCod ,
		                      ref short aP13_MinInicial ,
		                      ref short aP14_MinFinal )
		{
			// The ref arguments are copied into fields because executePrivate reads only fields.
			// None of these fields is assigned during the run, so every ref comes back with the
			// value it went in with.
			this.AV12UsbCod = aP0_UsbCod;
			this.AV13TiuCod = aP1_TiuCod;
			this.AV10DatEmisIni = aP2_DatEmisIni;
			this.AV11DatEmisFim = aP3_DatEmisFim;
			this.AV8DatBaixIni = aP4_DatBaixIni;
			this.AV9DatBaixFim = aP5_DatBaixFim;
			this.AV27HorInicialFiltro = aP6_HorInicialFiltro;
			this.AV26HorFinalFiltro = aP7_HorFinalFiltro;
			this.AV23TipReceita = aP8_TipReceita;
			this.AV14TipOrdem = aP9_TipOrdem;
			this.AV24UndcodPenalidade = aP10_UndcodPenalidade;
			this.AV25UndCodBaixa = aP11_UndCodBaixa;
			this.AV16TrnCod = aP12_TrnCod;
			this.AV29MinInicial = aP13_MinInicial;
			this.AV28MinFinal = aP14_MinFinal;
			// This order is required: initialize builds pr_default and the fetch buffers, and
			// executePrivate uses both.
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV12UsbCod;
			aP1_TiuCod=this.AV13TiuCod;
			aP2_DatEmisIni=this.AV10DatEmisIni;
			aP3_DatEmisFim=this.AV11DatEmisFim;
			aP4_DatBaixIni=this.AV8DatBaixIni;
			aP5_DatBaixFim=this.AV9DatBaixFim;
			aP6_HorInicialFiltro=this.AV27HorInicialFiltro;
			aP7_HorFinalFiltro=this.AV26HorFinalFiltro;
			aP8_TipReceita=this.AV23TipReceita;
			aP9_TipOrdem=this.AV14TipOrdem;
			aP10_UndcodPenalidade=this.AV24UndcodPenalidade;
			aP11_UndCodBaixa=this.AV25UndCodBaixa;
			aP12_TrnCod=this.AV16TrnCod;
			aP13_MinInicial=this.AV29MinInicial;
			aP14_MinFinal=this.AV28MinFinal;
		}

		public short executeUdp( ref string aP0_UsbCod ,
		                         ref string aP1_TiuCod ,
		                         ref DateTime aP2_DatEmisIni ,
		                         ref DateTime aP3_DatEmisFim ,
		                         ref DateTime aP4_DatBaixIni ,
		                         ref DateTime aP5_DatBaixFim ,
		                         ref short aP6_HorInicialFiltro ,
		                         ref short aP7_HorFinalFiltro ,
		                         ref short aP8_TipReceita ,
		                         ref string aP9_TipOrdem ,
		                         ref short aP10_UndcodPenalidade ,
		                         ref short aP11_UndCodBaixa ,
		                         ref string aP12_TrnCod ,
		                         ref short aP13_MinInicial )
		{
			this.AV12UsbCod = aP0_UsbCod;
			this.AV13TiuCod = aP1_TiuCod;
			this.AV10DatEmisIni = aP2_DatEmisIni;
			this.AV11DatEmisFim = aP3_DatEmisFim;
			this.AV8DatBaixIni = aP4_DatBaixIni;
			this.AV9DatBaixFim = aP5_DatBaixFim;
			this.AV27HorInicialFiltro = aP6_HorInicialFiltro;
			this.AV26HorFinalFiltro = aP7_HorFinalFiltro;
			this.AV23TipReceita = aP8_TipReceita;
			this.AV14TipOrdem = aP9_TipOrdem;
			this.AV24UndcodPenalidade = aP10_UndcodPenalidade;
			this.AV25UndCodBaixa = aP11_UndCodBaixa;
			this.AV16TrnCod = aP12_TrnCod;
			this.AV29MinInicial = aP13_MinInicial;
			this.AV28MinFinal = aP14_MinFinal;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV12UsbCod;
			aP1_TiuCod=this.AV13TiuCod;
			aP2_DatEmisIni=this.AV10DatEmisIni;
			aP3_DatEmisFim=this.AV11DatEmisFim;
			aP4_DatBaixIni=this.AV8DatBaixIni;
			aP5_DatBaixFim=this.AV9DatBaixFim;
			aP6_HorInicialFiltro=this.AV27HorInicialFiltro;
			aP7_HorFinalFiltro=this.AV26HorFinalFiltro;
			aP8_TipReceita=this.AV23TipReceita;
			aP9_TipOrdem=this.AV14TipOrdem;
			aP10_UndcodPenalidade=this.AV24UndcodPenalidade;
			aP11_UndCodBaixa=this.AV25UndCodBaixa;
			aP12_TrnCod=this.AV16TrnCod;
			aP13_MinInicial=this.AV29MinInicial;
			aP14_MinFinal=this.AV28MinFinal;
			// The result is AV28MinFinal after the run, which is the value the field held before
			// the run.
			return AV28MinFinal ;
		}

		public void executeSubmit( ref string aP0_UsbCod ,
		                           ref string aP1_TiuCod ,
		                           ref DateTime aP2_DatEmisIni ,
		                           ref DateTime aP3_DatEmisFim ,
		                           ref DateTime aP4_DatBaixIni ,
		                           ref DateTime aP5_DatBaixFim ,
		                           ref short aP6_HorInicialFiltro ,
		                           ref short aP7_HorFinalFiltro ,
		                           ref short aP8_TipReceita ,
		                           ref string aP9_TipOrdem ,
		                           ref short aP10_UndcodPenalidade ,
		                           ref short aP11_UndCodBaixa ,
		                           ref string aP12_TrnCod ,
		                           ref short aP13_MinInicial ,
		                           ref short aP14_MinFinal )
		{
			garnorex281 objpabp281;
			// A separate instance is used so the queued work has its own fields and provider. This
			// method returns at once without waiting for that work to finish.
			objpabp281 = new garnorex281();
			objpabp281.AV12UsbCod = aP0_UsbCod;
			objpabp281.AV13TiuCod = aP1_TiuCod;
			objpabp281.AV10DatEmisIni = aP2_DatEmisIni;
			objpabp281.AV11DatEmisFim = aP3_DatEmisFim;
			objpabp281.AV8DatBaixIni = aP4_DatBaixIni;
			objpabp281.AV9DatBaixFim = aP5_DatBaixFim;
			objpabp281.AV27HorInicialFiltro = aP6_HorInicialFiltro;
			objpabp281.AV26HorFinalFiltro = aP7_HorFinalFiltro;
			objpabp281.AV23TipReceita = aP8_TipReceita;
			objpabp281.AV14TipOrdem = aP9_TipOrdem;
			objpabp281.AV24UndcodPenalidade = aP10_UndcodPenalidade;
			objpabp281.AV25UndCodBaixa = aP11_UndCodBaixa;
			objpabp281.AV16TrnCod = aP12_TrnCod;
			objpabp281.AV29MinInicial = aP13_MinInicial;
			objpabp281.AV28MinFinal = aP14_MinFinal;
			// initialize is called here on the caller's thread, so the queued instance already has
			// its provider and buffers when the pool thread starts it.
			objpabp281.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(objpabp281.executePrivateCatch));
			aP0_UsbCod=this.AV12UsbCod;
			aP1_TiuCod=this.AV13TiuCod;
			aP2_DatEmisIni=this.AV10DatEmisIni;
			aP3_DatEmisFim=this.AV11DatEmisFim;
			aP4_DatBaixIni=this.AV8DatBaixIni;
			aP5_DatBaixFim=this.AV9DatBaixFim;
			aP6_HorInicialFiltro=this.AV27HorInicialFiltro;
			aP7_HorFinalFiltro=this.AV26HorFinalFiltro;
			aP8_TipReceita=this.AV23TipReceita;
			aP9_TipOrdem=this.AV14TipOrdem;
			aP10_UndcodPenalidade=this.AV24UndcodPenalidade;
			aP11_UndCodBaixa=this.AV25UndCodBaixa;
			aP12_TrnCod=this.AV16TrnCod;
			aP13_MinInicial=this.AV29MinInicial;
			aP14_MinFinal=this.AV28MinFinal;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The sequence restarts at zero on each run, and the first row gets 1. It is a short,
			// so after 32767 rows the unchecked cast wraps to -32768.
			AV22NroSequencia = 0;
			/* Using cursor P00CX2 */
			pr_default.execute(0, new Object[] {AV8DatBaixIni, AV10DatEmisIni, AV11DatEmisFim, AV27HorInicialFiltro, AV29MinInicial, AV26HorFinalFiltro, AV28MinFinal, AV24UndcodPenalidade, AV25UndCodBaixa, AV12UsbCod, AV13TiuCod, AV23TipReceita, AV9DatBaixFim});
			// readNext at the end of the loop moves the cursor forward. Status 101 ends the loop,
			// so a cursor with no rows inserts nothing and still reaches cleanup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch overwrites element 0 of the buffer arrays. The current row must
				// therefore be copied into the A fields before readNext is called again.
				A144CrbNroSeq = P00CX2_A144CrbNroSeq[0];
				A157CrcNroSeq = P00CX2_A157CrcNroSeq[0];
				A151CrcCodUnid = P00CX2_A151CrcCodUnid[0];
				A883TiuCod = P00CX2_A883TiuCod[0];
				A159CrcTipRece = P00CX2_A159CrcTipRece[0];
				A143CrbIndCanc = P00CX2_A143CrbIndCanc[0];
				n143CrbIndCanc = P00CX2_n143CrbIndCanc[0];
				A154CrcDatEmis = P00CX2_A154CrcDatEmis[0];
				A141CrbDatBaix = P00CX2_A141CrbDatBaix[0];
				A139CrbCodUnid = P00CX2_A139CrbCodUnid[0];
				n139CrbCodUnid = P00CX2_n139CrbCodUnid[0];
				A948UsbNomSemA = P00CX2_A948UsbNomSemA[0];
				A787UsbCod = P00CX2_A787UsbCod[0];
				A960UsbTurma = P00CX2_A960UsbTurma[0];
				A158CrcNroTomb = P00CX2_A158CrcNroTomb[0];
				A944UsbNomBair = P00CX2_A944UsbNomBair[0];
				A151CrcCodUnid = P00CX2_A151CrcCodUnid[0];
				A159CrcTipRece = P00CX2_A159CrcTipRece[0];
				A154CrcDatEmis = P00CX2_A154CrcDatEmis[0];
				A787UsbCod = P00CX2_A787UsbCod[0];
				A158CrcNroTomb = P00CX2_A158CrcNroTomb[0];
				A883TiuCod = P00CX2_A883TiuCod[0];
				A948UsbNomSemA = P00CX2_A948UsbNomSemA[0];
				A960UsbTurma = P00CX2_A960UsbTurma[0];
				A944UsbNomBair = P00CX2_A944UsbNomBair[0];
				// The counter is raised before the key is built. Keys that end in it stay distinct
				// even when two rows share the same name, class or number.
				AV22NroSequencia = (short)(AV22NroSequencia+1);
				// Only these eight codes set a key. For any other TipOrdem the key keeps the
				// previous row's value, or the empty string set by initialize on the first row.
				if ( StringUtil.StrCmp(AV14TipOrdem, "B") == 0 )
				{
					AV18DiaChr = StringUtil.Str( (decimal)(DateTimeUtil.Day( A141CrbDatBaix)), 2, 0);
					AV19MesChr = StringUtil.Str( (decimal)(DateTimeUtil.Month( A141CrbDatBaix)), 2, 0);
					AV18DiaChr = StringUtil.PadR( AV18DiaChr, 2, "0");
					AV19MesChr = StringUtil.PadR( AV19MesChr, 2, "0");
					// The key is the year of CrbDatBaix at width 4, then month and day at width 2
					// each, then the sequence at width 4. Sorting by the key therefore sorts by
					// that date first and by read order second.
					AV17G01CodChave = StringUtil.Str( (decimal)(DateTimeUtil.Year( A141CrbDatBaix)), 4, 0) + AV19MesChr + AV18DiaChr + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
				}
				else if ( StringUtil.StrCmp(AV14TipOrdem, "N") == 0 )
				{
					// The key is CrcNroSeq at width 7 followed by CrbNroSeq at width 3, so it
					// depends only on the row and not on read order.
					AV17G01CodChave = StringUtil.PadL( StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0), 7, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A144CrbNroSeq), 3, 0), 3, "0");
				}
				else if ( StringUtil.StrCmp(AV14TipOrdem, "D") == 0 )
				{
					// CrbCodUnid at width 3 comes first, so the keys group by that unit before
					// CrcNroSeq and CrbNroSeq.
					AV17G01CodChave = StringUtil.PadL( StringUtil.Str( (decimal)(A139CrbCodUnid), 3, 0), 3, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0), 7, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A144CrbNroSeq), 3, 0), 3, "0");
				}
				else if ( StringUtil.StrCmp(AV14TipOrdem, "A") == 0 )
				{
					// Only the first 28 characters of the name are kept, so names that differ
					// after that point compare equal until the 4-wide sequence that follows.
					AV17G01CodChave = StringUtil.Substring( A948UsbNomSemA, 1, 28) + StringUtil.PadL( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
				}
				else if ( StringUtil.StrCmp(AV14TipOrdem, "U") == 0 )
				{
					// UsbTurma is upper-cased so case does not split a group. Then come the first
					// 11 characters of UsbCod and the sequence.
					AV17G01CodChave = StringUtil.Upper( A960UsbTurma) + StringUtil.Substring( A787UsbCod, 1, 11) + StringUtil.PadL( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
				}
				else if ( StringUtil.StrCmp(AV14TipOrdem, "C") == 0 )
				{
					// The full UsbCod is used here without a length limit, followed by the same 7-
					// and 3-wide numbers as format N.
					AV17G01CodChave = A787UsbCod + StringUtil.PadL( StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0), 7, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A144CrbNroSeq), 3, 0), 3, "0");
				}
				else if ( StringUtil.StrCmp(AV14TipOrdem, "T") == 0 )
				{
					// CrcNroTomb is written at width 9, and the sequence keeps keys distinct for
					// rows that share that number.
					AV17G01CodChave = StringUtil.PadL( StringUtil.Str( (decimal)(A158CrcNroTomb), 9, 0), 9, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
				}
				else if ( StringUtil.StrCmp(AV14TipOrdem, "R") == 0 )
				{
					// The district is upper-cased before garnorex086 fills AV21TxtAux48. The first 21
					// characters of that result and 10 of the name make up the key ahead of the
					// suffix.
					AV20TxtAux250 = StringUtil.Upper( A944UsbNomBair);
					// garnorex086 takes both arguments by reference. AV21TxtAux48 is read right after
					// the call, so it must be the output of that call.
					new garnorex086(context ).execute( ref  AV20TxtAux250, ref  AV21TxtAux48) ;
					AV17G01CodChave = StringUtil.Substring( AV21TxtAux48, 1, 21) + StringUtil.Substring( A948UsbNomSemA, 1, 10) + StringUtil.PadL( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
				}
				// These three values are the only data passed to cursor 1, in this order: TrnCod,
				// key, then the description.
				A456G01TrnCod = AV16TrnCod;
				A454G01CodChav = AV17G01CodChave;
				// CrcNroSeq is formatted at width 7 and CrbNroSeq at width 3, giving a
				// 10-character value that does not depend on TipOrdem.
				A455G01DesCont = StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0) + StringUtil.Str( (decimal)(A144CrbNroSeq), 3, 0);
				/* Using cursor P00CX5 */
				pr_default.execute(1, new Object[] {A456G01TrnCod, A454G01CodChav, A455G01DesCont});
				// The status of the insert is read after cursor 1 is closed. A status of 1 marks
				// the insert as not done.
				pr_default.close(1);
				if ( (pr_default.getStatus(1) == 1) )
				{
					// A failed insert neither stops the loop nor throws. Gx_err and Gx_emsg are
					// overwritten on every row, so after the loop they reflect only the last
					// insert.
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Without this call the status would never reach 101 and the same row would be
				// inserted again on every pass.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// cleanup runs only when the loop completes. If an exception escapes the loop first,
			// the commit is never reached.
			cleanup();
		}

		protected void cleanup( )
		{
			// All inserts from the run are committed together under this name, after the last row
			// has been processed.
			context.CommitDataStores( "GarnoRex281");
			CloseOpenCursors();
			// The connections are closed only for an instance built with its own context, so a
			// shared context stays usable for the caller.
			if(IsMain){ context.CloseConnections(); };
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer holds one element because the provider fetches a single row at a time
			// into element 0.
			P00CX2_A144CrbNroSeq = new short[1] ;
			P00CX2_A157CrcNroSeq = new int[1] ;
			P00CX2_A151CrcCodUnid = new short[1] ;
			P00CX2_A883TiuCod = new string[] {""} ;
			P00CX2_A159CrcTipRece = new short[1] ;
			P00CX2_A143CrbIndCanc = new string[] {""} ;
			P00CX2_n143CrbIndCanc = new bool[] {false} ;
			P00CX2_A154CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
			P00CX2_A141CrbDatBaix = new DateTime[] {DateTime.MinValue} ;
			P00CX2_A139CrbCodUnid = new short[1] ;
			P00CX2_n139CrbCodUnid = new bool[] {false} ;
			P00CX2_A948UsbNomSemA = new string[] {""} ;
			P00CX2_A787UsbCod = new string[] {""} ;
			P00CX2_A960UsbTurma = new string[] {""} ;
			P00CX2_A158CrcNroTomb = new int[1] ;
			P00CX2_A944UsbNomBair = new string[] {""} ;
			A883TiuCod = "";
			A143CrbIndCanc = "";
			A154CrcDatEmis = DateTime.MinValue;
			A141CrbDatBaix = DateTime.MinValue;
			A948UsbNomSemA = "";
			A787UsbCod = "";
			A960UsbTurma = "";
			A944UsbNomBair = "";
			AV18DiaChr = "";
			AV19MesChr = "";
			AV17G01CodChave = "";
			AV20TxtAux250 = "";
			AV21TxtAux48 = "";
			A456G01TrnCod = "";
			A454G01CodChav = "";
			A455G01DesCont = "";
			Gx_emsg = "";
			// Cursor 0 is bound to the sixteen buffers in the order its columns are returned.
			// Cursor 1 gets an empty set because an insert returns no columns.
			pr_default = new DataStoreProvider(context, new garnorex281__default(),
				new Object[][] {
					new Object[] {
					P00CX2_A144CrbNroSeq, P00CX2_A157CrcNroSeq, P00CX2_A151CrcCodUnid, P00CX2_A883TiuCod, P00CX2_A159CrcTipRece, P00CX2_A143CrbIndCanc, P00CX2_n143CrbIndCanc, P00CX2_A154CrcDatEmis, P00CX2_A141CrbDatBaix, P00CX2_A139CrbCodUnid,
					P00CX2_n139CrbCodUnid, P00CX2_A948UsbNomSemA, P00CX2_A787UsbCod, P00CX2_A960UsbTurma, P00CX2_A158CrcNroTomb, P00CX2_A944UsbNomBair
					}
					, new Object[] {
					}
				}
			);
			/* Execute initial configuration functions. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// These AV fields hold the call's input values and the working values of the key being
		/// built.
		/// </summary>
		short AV27HorInicialFiltro ;
		short AV26HorFinalFiltro ;
		short AV23TipReceita ;
		short AV24UndcodPenalidade ;
		short AV25UndCodBaixa ;
		short AV29MinInicial ;
		short AV28MinFinal ;
		short AV22NroSequencia ;
		/// <summary>
		/// These A fields hold the current row, copied from the buffers, and the three values
		/// inserted for it.
		/// </summary>
		short A144CrbNroSeq ;
		short A151CrcCodUnid ;
		short A159CrcTipRece ;
		short A139CrbCodUnid ;
		int A157CrcNroSeq ;
		int A158CrcNroTomb ;
		int GX_INS95 ;
		string AV12UsbCod ;
		string AV13TiuCod ;
		string AV14TipOrdem ;
		string AV16TrnCod ;
		string scmdbuf ;
		string A883TiuCod ;
		string A143CrbIndCanc ;
		string A948UsbNomSemA ;
		string A787UsbCod ;
		string A960UsbTurma ;
		string A944UsbNomBair ;
		string AV18DiaChr ;
		string AV19MesChr ;
		string AV17G01CodChave ;
		string AV20TxtAux250 ;
		string AV21TxtAux48 ;
		string A456G01TrnCod ;
		string A454G01CodChav ;
		string A455G01DesCont ;
		string Gx_emsg ;
		DateTime AV8DatBaixIni ;
		DateTime AV9DatBaixFim ;
		DateTime A141CrbDatBaix ;
		DateTime AV10DatEmisIni ;
		DateTime AV11DatEmisFim ;
		DateTime A154CrcDatEmis ;
		bool n143CrbIndCanc ;
		bool n139CrbCodUnid ;
		IGxDataStore dsDefault ;
		private string aP0_UsbCod ;
		private string aP1_TiuCod ;
		private DateTime aP2_DatEmisIni ;
		private DateTime aP3_DatEmisFim ;
		private DateTime aP4_DatBaixIni ;
		private DateTime aP5_DatBaixFim ;
		private short aP6_HorInicialFiltro ;
		private short aP7_HorFinalFiltro ;
		private short aP8_TipReceita ;
		private string aP9_TipOrdem ;
		private short aP10_UndcodPenalidade ;
		private short aP11_UndCodBaixa ;
		private string aP12_TrnCod ;
		private short aP13_MinInicial ;
		private short aP14_MinFinal ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The arrays are created in initialize and handed to the provider, which writes each
		/// fetched column into them.
		/// </summary>
		private short[] P00CX2_A144CrbNroSeq ;
		private int[] P00CX2_A157CrcNroSeq ;
		private short[] P00CX2_A151CrcCodUnid ;
		private string[] P00CX2_A883TiuCod ;
		private short[] P00CX2_A159CrcTipRece ;
		private string[] P00CX2_A143CrbIndCanc ;
		private bool[] P00CX2_n143CrbIndCanc ;
		private DateTime[] P00CX2_A154CrcDatEmis ;
		private DateTime[] P00CX2_A141CrbDatBaix ;
		private short[] P00CX2_A139CrbCodUnid ;
		private bool[] P00CX2_n139CrbCodUnid ;
		private string[] P00CX2_A948UsbNomSemA ;
		private string[] P00CX2_A787UsbCod ;
		private string[] P00CX2_A960UsbTurma ;
		private int[] P00CX2_A158CrcNroTomb ;
		private string[] P00CX2_A944UsbNomBair ;
	}

}
