/*
 * Counts and updates the database rows matched by a cursor for a given validity date, unit code
 * and optional list of codes, and returns the number of rows updated and a message. execute stores
 * the inputs in fields, initialize builds the data provider and its row buffers, and
 * executePrivate runs S111 either once with an empty code or once per entry returned by pgsp060.
 * S111 walks cursor 0 and, for each row, writes the validity date and today's date through cursor
 * 1 and adds one to the count. cleanup then commits and, when the object owns its context, closes
 * connections.
 */
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex090 : GXProcedure
	{
		public garnorex090( )
		{
			// The parameterless constructor creates its own context and sets IsMain, so cleanup
			// also closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex090( IGxContext context )
		{
			// The caller's context is shared and IsMain stays false, so cleanup commits but leaves
			// the caller's connections open.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_ParmDataValidade ,
							 string aP1_ParmRolTipoLeitores ,
							 short aP2_ParmCodigoUnidade ,
							 out int aP3_QtdUsuarios ,
							 out string aP4_Gx_msg )
		{
			this.AV8ParmDataValidade = aP0_ParmDataValidade;
			this.AV10ParmRolTipoLeitores = aP1_ParmRolTipoLeitores;
			this.AV11ParmCodigoUnidade = aP2_ParmCodigoUnidade;
			this.AV9QtdUsuarios = 0 ;
			this.Gx_msg = "" ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// buffers that S111 reads.
			initialize();
			executePrivate();
			aP3_QtdUsuarios=this.AV9QtdUsuarios;
			aP4_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( DateTime aP0_ParmDataValidade ,
								  string aP1_ParmRolTipoLeitores ,
								  short aP2_ParmCodigoUnidade ,
								  out int aP3_QtdUsuarios )
		{
			// The message goes to the aP4_Gx_msg field, and the same text is returned as the
			// result.
			execute(aP0_ParmDataValidade, aP1_ParmRolTipoLeitores, aP2_ParmCodigoUnidade, out aP3_QtdUsuarios, out aP4_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( DateTime aP0_ParmDataValidade ,
								   string aP1_ParmRolTipoLeitores ,
								   short aP2_ParmCodigoUnidade ,
								   out int aP3_QtdUsuarios ,
								   out string aP4_Gx_msg )
		{
			garnorex090 objpabp090;
			objpabp090 = new garnorex090();
			objpabp090.AV8ParmDataValidade = aP0_ParmDataValidade;
			objpabp090.AV10ParmRolTipoLeitores = aP1_ParmRolTipoLeitores;
			objpabp090.AV11ParmCodigoUnidade = aP2_ParmCodigoUnidade;
			objpabp090.AV9QtdUsuarios = 0 ;
			objpabp090.Gx_msg = "" ;
			objpabp090.context.SetSubmitInitialConfig(context);
			objpabp090.initialize();
			// executePrivate runs on a pool thread against the new object, which has its own
			// context.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpabp090);
			// These out values come from this instance's fields, not from the queued object, so
			// they do not reflect the background run.
			aP3_QtdUsuarios=this.AV9QtdUsuarios;
			aP4_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex090)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			AV9QtdUsuarios = 0;
			AV16TiuCod = "";
			Gx_msg = "";
			// A list that is null, empty or only spaces skips pgsp060 and runs S111 once with
			// AV16TiuCod empty.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ParmRolTipoLeitores)) ) )
			{
				// pgsp060 fills the entry array, the entry count, an error indicator and Gx_msg
				// from the list text and a comma.
				new pgsp060(context ).execute( AV10ParmRolTipoLeitores, ",", out  AV12VetTextos, out  AV13QtdTextos, out  AV14IndRolComErro, out  Gx_msg) ;
				// Entries are processed only when the indicator is exactly "N"; any other value
				// leaves the count at zero.
				if ( StringUtil.StrCmp(AV14IndRolComErro, "N") == 0 )
				{
					AV15i = 1;
					// The count adds up across entries: if the cursor yields 3 rows for the first
					// entry and 2 for the second, AV9QtdUsuarios ends at 5.
					while ( AV15i <= AV13QtdTextos )
					{
						AV16TiuCod = (string)(StringUtil.Trim( AV12VetTextos[AV15i-1]));
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV15i = (short)(AV15i+1);
					}
				}
				else
				{
					AV9QtdUsuarios = 0;
				}
			}
			else
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			// The dynamic parameters and their type codes are registered before cursor 0 runs with
			// the date, code and unit.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV16TiuCod ,
												 AV11ParmCodigoUnidade ,
												 A51TiuCod ,
												 A53SetCod ,
												 A996UsbDatVali ,
												 AV8ParmDataValidade ,
												 A1004UsbIndAtiv } ,
												 new int[]{
												 7, 2, 7, 3, 10, 8, 8, 7
												 }
			});
			/* Using cursor P00E62 */
			pr_default.execute(0, new Object[] {AV8ParmDataValidade, AV16TiuCod, AV11ParmCodigoUnidade});
			// Status 101 marks the end of the cursor; each pass reads the current row from element
			// 0 of the buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A996UsbDatVali = P00E62_A996UsbDatVali[0];
				A1004UsbIndAtiv = P00E62_A1004UsbIndAtiv[0];
				A53SetCod = P00E62_A53SetCod[0];
				n53SetCod = P00E62_n53SetCod[0];
				A51TiuCod = P00E62_A51TiuCod[0];
				A990UsbDatAtua = P00E62_A990UsbDatAtua[0];
				A52UsbCod = P00E62_A52UsbCod[0];
				// The row's fields are overwritten with the requested validity date and today's
				// date, and these are the values that cursor 1 writes.
				A996UsbDatVali = AV8ParmDataValidade;
				A990UsbDatAtua = Gx_date;
				AV9QtdUsuarios = (int)(AV9QtdUsuarios+1);
				/* Using cursor P00E63 */
				pr_default.execute(1, new Object[] {A996UsbDatVali, A990UsbDatAtua, A52UsbCod});
				pr_default.close(1);
				// The smart cache entry is marked as updated after each row's update.
				dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		public override void cleanup( )
		{
			// Commit runs before cursors and connections are closed.
			context.CommitDataStores("garnorex090",pr_default);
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
			AV16TiuCod = "";
			// The array holds 100 entries, each set to an empty string.
			AV12VetTextos = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV12VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV14IndRolComErro = "";
			scmdbuf = "";
			A51TiuCod = "";
			A996UsbDatVali = DateTime.MinValue;
			A1004UsbIndAtiv = "";
			P00E62_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			P00E62_A1004UsbIndAtiv = new string[] {""} ;
			P00E62_A53SetCod = new int[1] ;
			P00E62_n53SetCod = new bool[] {false} ;
			P00E62_A51TiuCod = new string[] {""} ;
			P00E62_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
			P00E62_A52UsbCod = new string[] {""} ;
			A990UsbDatAtua = DateTime.MinValue;
			A52UsbCod = "";
			Gx_date = DateTime.MinValue;
			// The first buffer group receives cursor 0's row columns; cursor 1 has no output
			// columns.
			pr_default = new DataStoreProvider(context, new garnorex090__default(),
				new Object[][] {
					new Object[] {
					P00E62_A996UsbDatVali, P00E62_A1004UsbIndAtiv, P00E62_A53SetCod, P00E62_n53SetCod, P00E62_A51TiuCod, P00E62_A990UsbDatAtua, P00E62_A52UsbCod
					}
					, new Object[] {
					}
				}
			);
			// Gx_date holds today's date from the context and becomes each updated row's
			// A990UsbDatAtua.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV11ParmCodigoUnidade ;
		private short AV15i ;
		private int AV9QtdUsuarios ;
		private int AV13QtdTextos ;
		private int A53SetCod ;
		private int GX_I ;
		private string AV10ParmRolTipoLeitores ;
		private string Gx_msg ;
		private string AV16TiuCod ;
		private string[] AV12VetTextos ;
		private string AV14IndRolComErro ;
		private string scmdbuf ;
		private string A51TiuCod ;
		private string A1004UsbIndAtiv ;
		private string A52UsbCod ;
		private DateTime AV8ParmDataValidade ;
		private DateTime A996UsbDatVali ;
		private DateTime A990UsbDatAtua ;
		private DateTime Gx_date ;
		private bool returnInSub ;
		private bool n53SetCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00E62_A996UsbDatVali ;
		private string[] P00E62_A1004UsbIndAtiv ;
		private int[] P00E62_A53SetCod ;
		private bool[] P00E62_n53SetCod ;
		private string[] P00E62_A51TiuCod ;
		private DateTime[] P00E62_A990UsbDatAtua ;
		private string[] P00E62_A52UsbCod ;
		private int aP3_QtdUsuarios ;
		private string aP4_Gx_msg ;
	}

}
