/*
 * Reads the rows that cursor P00TH2 returns for the number in A207AssNro and sets two S/N flags.
 * AV12SemExercicio ends "S" only when no row comes back. AV14SemCentrodeCusto ends "S" only when
 * AV13CctCod is non-blank and cursor P00TH3 finds no match for it in any of those rows. execute
 * copies the ref arguments into fields, initialize builds the row buffers and the provider,
 * executePrivate runs both cursors and then cleanup, and the fields are copied back. Each P00TH2
 * row overwrites the number, value and date outputs, so the last row read wins.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class pimp037 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and data stores, so IsMain is true
		/// and cleanup closes the connections this instance opened.
		/// </summary>
		public pimp037( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public pimp037( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All eight arguments are in-out. Afterwards the two flags are always set, and the number,
		/// value and dates hold the last P00TH2 row, or keep their incoming values when no row is
		/// found. initialize must run before executePrivate because it creates pr_default and the
		/// row buffers.
		/// </summary>
		public void execute( ref int aP0_AssNro ,
                             ref string aP1_CctCod ,
                             ref string aP2_SemCentrodeCusto ,
                             ref string aP3_SemExercicio ,
                             ref string aP4_AexNroExercicio ,
                             ref decimal aP5_AexValTotalAssinatura ,
                             ref DateTime aP6_AexDatInicioRecebimento ,
                             ref DateTime aP7_AexDatFimRecebimento )
		{
			this.A207AssNro = aP0_AssNro;
			this.AV13CctCod = aP1_CctCod;
			this.AV14SemCentrodeCusto = aP2_SemCentrodeCusto;
			this.AV12SemExercicio = aP3_SemExercicio;
			this.AV10AexNroExercicio = aP4_AexNroExercicio;
			this.AV11AexValTotalAssinatura = aP5_AexValTotalAssinatura;
			this.AV9AexDatInicioRecebimento = aP6_AexDatInicioRecebimento;
			this.AV8AexDatFimRecebimento = aP7_AexDatFimRecebimento;
			initialize();
			executePrivate();
			aP0_AssNro=this.A207AssNro;
			aP1_CctCod=this.AV13CctCod;
			aP2_SemCentrodeCusto=this.AV14SemCentrodeCusto;
			aP3_SemExercicio=this.AV12SemExercicio;
			aP4_AexNroExercicio=this.AV10AexNroExercicio;
			aP5_AexValTotalAssinatura=this.AV11AexValTotalAssinatura;
			aP6_AexDatInicioRecebimento=this.AV9AexDatInicioRecebimento;
			aP7_AexDatFimRecebimento=this.AV8AexDatFimRecebimento;
		}

		/// <summary>
		/// The end date comes back as the function result. The eighth argument passed to execute is
		/// this instance's own aP7_AexDatFimRecebimento field, so that field supplies the incoming
		/// end date.
		/// </summary>
		public DateTime executeUdp( ref int aP0_AssNro ,
                                    ref string aP1_CctCod ,
                                    ref string aP2_SemCentrodeCusto ,
                                    ref string aP3_SemExercicio ,
                                    ref string aP4_AexNroExercicio ,
                                    ref decimal aP5_AexValTotalAssinatura ,
                                    ref DateTime aP6_AexDatInicioRecebimento )
		{
			execute(ref aP0_AssNro, ref aP1_CctCod, ref aP2_SemCentrodeCusto, ref aP3_SemExercicio, ref aP4_AexNroExercicio, ref aP5_AexValTotalAssinatura, ref aP6_AexDatInicioRecebimento, ref aP7_AexDatFimRecebimento);
			return AV8AexDatFimRecebimento ;
		}

		public void executeSubmit( ref int aP0_AssNro ,
                                   ref string aP1_CctCod ,
                                   ref string aP2_SemCentrodeCusto ,
                                   ref string aP3_SemExercicio ,
                                   ref string aP4_AexNroExercicio ,
                                   ref decimal aP5_AexValTotalAssinatura ,
                                   ref DateTime aP6_AexDatInicioRecebimento ,
                                   ref DateTime aP7_AexDatFimRecebimento )
		{
			pimp037 objpimp037;
			objpimp037 = new pimp037();
			objpimp037.A207AssNro = aP0_AssNro;
			objpimp037.AV13CctCod = aP1_CctCod;
			objpimp037.AV14SemCentrodeCusto = aP2_SemCentrodeCusto;
			objpimp037.AV12SemExercicio = aP3_SemExercicio;
			objpimp037.AV10AexNroExercicio = aP4_AexNroExercicio;
			objpimp037.AV11AexValTotalAssinatura = aP5_AexValTotalAssinatura;
			objpimp037.AV9AexDatInicioRecebimento = aP6_AexDatInicioRecebimento;
			objpimp037.AV8AexDatFimRecebimento = aP7_AexDatFimRecebimento;
			// The new instance gets its own context seeded from this one and is initialized here.
			// executePrivate then runs on a pool thread through executePrivateCatch, so this
			// method returns without waiting for it.
			objpimp037.context.SetSubmitInitialConfig(context);
			objpimp037.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp037);
			aP0_AssNro=this.A207AssNro;
			aP1_CctCod=this.AV13CctCod;
			aP2_SemCentrodeCusto=this.AV14SemCentrodeCusto;
			aP3_SemExercicio=this.AV12SemExercicio;
			aP4_AexNroExercicio=this.AV10AexNroExercicio;
			aP5_AexValTotalAssinatura=this.AV11AexValTotalAssinatura;
			aP6_AexDatInicioRecebimento=this.AV9AexDatInicioRecebimento;
			aP7_AexDatFimRecebimento=this.AV8AexDatFimRecebimento;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pimp037)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// A code that is empty or only trailing spaces counts as absent, so the flag is "N". A
			// present code starts at "S" and is cleared below once any row matches it. Example: "
			// " gives "N", and "C1" gives "S".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CctCod)) )
			{
				AV14SemCentrodeCusto = "N";
			}
			else
			{
				AV14SemCentrodeCusto = "S";
			}
			// No rows are assumed until the loop below reads one.
			AV12SemExercicio = "S";
			/* Using cursor P00TH2 */
			pr_default.execute(0, new Object[] {A207AssNro});
			// Loops until the provider reports status 101 for cursor 0, advancing with readNext at
			// the end of each pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A208AexNroExer = P00TH2_A208AexNroExer[0];
				A340AexIndVige = P00TH2_A340AexIndVige[0];
				A344AexValTota = P00TH2_A344AexValTota[0];
				A210AexDatInic = P00TH2_A210AexDatInic[0];
				A209AexDatFimR = P00TH2_A209AexDatFimR[0];
				// Every row overwrites the outputs, so with rows A then B the caller receives B's
				// number, value and dates. A340AexIndVige is read but not returned.
				AV12SemExercicio = "N";
				AV10AexNroExercicio = A208AexNroExer;
				AV11AexValTotalAssinatura = A344AexValTota;
				AV9AexDatInicioRecebimento = A210AexDatInic;
				AV8AexDatFimRecebimento = A209AexDatFimR;
				// The cost-center check runs once per row with that row's number. Once the flag is
				// "N", later rows cannot set it back. Example: code "C1" and two rows where only
				// the second has a P00TH3 match: the flag goes S, stays S, then becomes N.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CctCod)) )
				{
					/* Using cursor P00TH3 */
					pr_default.execute(1, new Object[] {A207AssNro, A208AexNroExer, AV13CctCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A110CctCod = P00TH3_A110CctCod[0];
						A347AscPctADeb = P00TH3_A347AscPctADeb[0];
						AV14SemCentrodeCusto = "N";
						// Only the existence of one match matters, so the loop stops after the
						// first matching row.
						if (true) break;
					}
					// Cursor 1 is closed on every pass so it can be reopened with the next row's
					// key.
					pr_default.close(1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns its context; exitApplication
			// runs in both cases.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and allocates one-element arrays as row buffers. The provider
		/// fills element 0 of each for the current row, and executePrivate copies from there.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00TH2_A207AssNro = new int[1] ;
			P00TH2_A208AexNroExer = new string[] {""} ;
			P00TH2_A340AexIndVige = new string[] {""} ;
			P00TH2_A344AexValTota = new decimal[1] ;
			P00TH2_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
			P00TH2_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			A208AexNroExer = "";
			A340AexIndVige = "";
			A210AexDatInic = DateTime.MinValue;
			A209AexDatFimR = DateTime.MinValue;
			P00TH3_A207AssNro = new int[1] ;
			P00TH3_A208AexNroExer = new string[] {""} ;
			P00TH3_A110CctCod = new string[] {""} ;
			P00TH3_A347AscPctADeb = new decimal[1] ;
			A110CctCod = "";
			// Each inner array lists one cursor's buffers: index 0 for P00TH2 and index 1 for
			// P00TH3. These match the cursor numbers passed to execute, getStatus, readNext and
			// close.
			pr_default = new DataStoreProvider(context, new pimp037__default(),
				new Object[][] {
					new Object[] {
					P00TH2_A207AssNro, P00TH2_A208AexNroExer, P00TH2_A340AexIndVige, P00TH2_A344AexValTota, P00TH2_A210AexDatInic, P00TH2_A209AexDatFimR
					}
					, new Object[] {
					P00TH3_A207AssNro, P00TH3_A208AexNroExer, P00TH3_A110CctCod, P00TH3_A347AscPctADeb
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A207AssNro ;
		private decimal AV11AexValTotalAssinatura ;
		private decimal A344AexValTota ;
		private decimal A347AscPctADeb ;
		private string AV13CctCod ;
		private string AV14SemCentrodeCusto ;
		private string AV12SemExercicio ;
		private string AV10AexNroExercicio ;
		private string scmdbuf ;
		private string A208AexNroExer ;
		private string A340AexIndVige ;
		private string A110CctCod ;
		private DateTime AV9AexDatInicioRecebimento ;
		private DateTime AV8AexDatFimRecebimento ;
		private DateTime A210AexDatInic ;
		private DateTime A209AexDatFimR ;
		private IGxDataStore dsDefault ;
		private int aP0_AssNro ;
		private string aP1_CctCod ;
		private string aP2_SemCentrodeCusto ;
		private string aP3_SemExercicio ;
		private string aP4_AexNroExercicio ;
		private decimal aP5_AexValTotalAssinatura ;
		private DateTime aP6_AexDatInicioRecebimento ;
		private DateTime aP7_AexDatFimRecebimento ;
		private IDataStoreProvider pr_default ;
		private int[] P00TH2_A207AssNro ;
		private string[] P00TH2_A208AexNroExer ;
		private string[] P00TH2_A340AexIndVige ;
		private decimal[] P00TH2_A344AexValTota ;
		private DateTime[] P00TH2_A210AexDatInic ;
		private DateTime[] P00TH2_A209AexDatFimR ;
		private int[] P00TH3_A207AssNro ;
		private string[] P00TH3_A208AexNroExer ;
		private string[] P00TH3_A110CctCod ;
		private decimal[] P00TH3_A347AscPctADeb ;
	}

}
