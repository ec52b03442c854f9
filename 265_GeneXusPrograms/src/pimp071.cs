/*
 * Writes four field rows for one item, with codes QTD-EXEMPL, TIPO-DOCTO, TITULO-DOC and
 * NOME-AUTOR, filled from arguments aP2 to aP5 in that order and keyed by the two sequence
 * numbers. executePrivate sets AV12RicCodCampo and AV13RicValConteudo for each code in turn and
 * then calls S111. S111 updates the matching row, or hands creation to incluicamponoitemdadoacao
 * on the same context. The fields AV12, AV13 and AV14 carry state between executePrivate and S111,
 * so each must be set before S111 runs.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Runtime;

namespace GeneXus.Programs {
	public class pimp071 : GXProcedure {
		public pimp071() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pimp071(IGxContext context) {
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}

		public  void execute( int aP0_RdoNroSequencia ,
			short aP1_RdiNroSequencia ,
			short aP2_QtdDoada ,
			String aP3_TipDocumento ,
			String aP4_DscTitulo ,
			String aP5_NomAutor )
		{
			this.AV11RdoNroSequencia = aP0_RdoNroSequencia;
			this.AV15RdiNroSequencia = aP1_RdiNroSequencia;
			this.AV16QtdDoada = aP2_QtdDoada;
			this.AV10TipDocumento = aP3_TipDocumento;
			this.AV8DscTitulo = aP4_DscTitulo;
			this.AV9NomAutor = aP5_NomAutor;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_RdoNroSequencia ,
			short aP1_RdiNroSequencia ,
			short aP2_QtdDoada ,
			String aP3_TipDocumento ,
			String aP4_DscTitulo ,
			String aP5_NomAutor )
		{
			pimp071 objpimp071;
			objpimp071 = new pimp071();
			objpimp071.AV11RdoNroSequencia = aP0_RdoNroSequencia;
			objpimp071.AV15RdiNroSequencia = aP1_RdiNroSequencia;
			objpimp071.AV16QtdDoada = aP2_QtdDoada;
			objpimp071.AV10TipDocumento = aP3_TipDocumento;
			objpimp071.AV8DscTitulo = aP4_DscTitulo;
			objpimp071.AV9NomAutor = aP5_NomAutor;
			objpimp071.context.SetSubmitInitialConfig(context);
			objpimp071.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objpimp071.executePrivateCatch)),objpimp071);
		}

		private void executePrivateCatch(object stateInfo) {
			try {
				((pimp071)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			AV12RicCodCampo = "QTD-EXEMPL";
			// The short quantity is formatted with width 4 and no decimals and then trimmed, so 5
			// becomes "   5" and then "5". A quantity of 0 gives "0", which is not blank, so it is
			// always written.
			AV13RicValConteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV16QtdDoada), 4, 0));
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12RicCodCampo = "TIPO-DOCTO";
			AV13RicValConteudo = AV10TipDocumento;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12RicCodCampo = "TITULO-DOC";
			AV13RicValConteudo = AV8DscTitulo;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12RicCodCampo = "NOME-AUTOR";
			AV13RicValConteudo = AV9NomAutor;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			// AV14IndJaExiste starts at "N" and becomes "S" only when cursor 0 returns a row. That
			// flag decides below whether the field is updated or created.
			AV14IndJaExiste = "N";
			/* Using cursor P017Y2 */
			pr_default.execute(0, new Object[] {AV11RdoNroSequencia, AV15RdiNroSequencia, AV12RicCodCampo});
			// Status 101 ends the loop when cursor 0 has no row. The break after the first row
			// means at most one existing row is overwritten per call.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A297RicCodCamp = P017Y2_A297RicCodCamp[0];
				A296RdiNroSequ = P017Y2_A296RdiNroSequ[0];
				A294RdoNroSequ = P017Y2_A294RdoNroSequ[0];
				A1091RicValCont = P017Y2_A1091RicValCont[0];
				n1091RicValCont = P017Y2_n1091RicValCont[0];
				AV14IndJaExiste = "S";
				// An existing row gets the new value even when that value is blank, and the value
				// is marked not null.
				A1091RicValCont = AV13RicValConteudo;
				n1091RicValCont = false;
				pr_default.execute(1, new Object[] {n1091RicValCont, A1091RicValCont, A294RdoNroSequ, A296RdiNroSequ, A297RicCodCamp});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("T0101");
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV14IndJaExiste, "N") == 0 )
			{
				// A missing row is created only for a value that is not blank once trailing spaces
				// are removed. So an empty title leaves no new row, while an existing row was
				// already blanked above.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13RicValConteudo)) ) )
				{
					// Passing this context makes the nested procedure non-main. Its cleanup then
					// commits on the shared context but does not close connections that this
					// procedure still uses.
					new incluicamponoitemdadoacao(context ).execute(  AV11RdoNroSequencia,  AV15RdiNroSequencia,  AV12RicCodCampo,  AV13RicValConteudo) ;
				}
			}
		}

		public override void cleanup() {
			context.CommitDataStores( "pimp071", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// Resets the work fields and allocates the one-element buffers that cursor 0 fills for
		/// each fetched row. pr_default receives these buffers for statement 0 and none for
		/// statement 1, and it must exist before executePrivate or S111 runs.
		/// </summary>
		public override void initialize() {
			AV12RicCodCampo = "";
			AV13RicValConteudo = "";
			AV14IndJaExiste = "";
			scmdbuf = "";
			P017Y2_A297RicCodCamp = new string[] {""} ;
			P017Y2_A296RdiNroSequ = new short[1] ;
			P017Y2_A294RdoNroSequ = new int[1] ;
			P017Y2_A1091RicValCont = new string[] {""} ;
			P017Y2_n1091RicValCont = new bool[] {false} ;
			A297RicCodCamp = "";
			A1091RicValCont = "";
			pr_default = new DataStoreProvider(context, new pimp071__default(),
				new Object[][] {
					new Object[] {
					P017Y2_A297RicCodCamp, P017Y2_A296RdiNroSequ, P017Y2_A294RdoNroSequ, P017Y2_A1091RicValCont, P017Y2_n1091RicValCont
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV15RdiNroSequencia ;
		private short AV16QtdDoada ;
		private short A296RdiNroSequ ;
		private int AV11RdoNroSequencia ;
		private int A294RdoNroSequ ;
		private String AV10TipDocumento ;
		private String AV8DscTitulo ;
		private String AV9NomAutor ;
		private String AV12RicCodCampo ;
		private String AV14IndJaExiste ;
		private String scmdbuf ;
		private String A297RicCodCamp ;
		private bool returnInSub ;
		private bool n1091RicValCont ;
		private String AV13RicValConteudo ;
		private String A1091RicValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P017Y2_A297RicCodCamp ;
		private short[] P017Y2_A296RdiNroSequ ;
		private int[] P017Y2_A294RdoNroSequ ;
		private String[] P017Y2_A1091RicValCont ;
		private bool[] P017Y2_n1091RicValCont ;
	}

}
