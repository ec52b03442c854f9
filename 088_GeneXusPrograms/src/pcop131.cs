/*
 * Reads the gst007 row whose PtpCod is 1 and passes four of its text fields to pgsp113, each with
 * the argument "D". The results are cut to fixed widths and returned through the ref parameters as
 * company name, trade name, CGC number and limit date. The stored digit PtpCampo02 is then
 * compared with the digit pgsp113 gave back for the first field, and PtpCampo04 must equal "B". If
 * either test fails, pcop126 runs and the indicator becomes "S"; otherwise it is "N". initialize
 * must run before executePrivate, because it builds the cursor provider and the result buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs{
	public class pcop131 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and data stores, and sets IsMain so that
		/// cleanup closes the connections.
		/// </summary>
		public pcop131( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}
		/// <summary>
		/// Used when another program calls this one. IsMain is false, so cleanup leaves the
		/// caller's shared connections open.
		/// </summary>
		public pcop131( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// executePrivate assigns all five fields, so callers get the computed values back through
		/// the same ref parameters, whatever they passed in.
		/// </summary>
		public void execute( ref string aP0_EmpRazSoci ,
							 ref string aP1_EmpNomFant ,
							 ref string aP2_EmpNroCgc ,
							 ref DateTime aP3_DatLimite ,
							 ref string aP4_IndViolado )
		{
			this.AV20EmpRazSoci = aP0_EmpRazSoci;
			this.AV21EmpNomFant = aP1_EmpNomFant;
			this.AV22EmpNroCgc = aP2_EmpNroCgc;
			this.AV23DatLimite = aP3_DatLimite;
			this.AV10IndViolado = aP4_IndViolado;
			initialize();
			executePrivate();
			aP0_EmpRazSoci=this.AV20EmpRazSoci;
			aP1_EmpNomFant=this.AV21EmpNomFant;
			aP2_EmpNroCgc=this.AV22EmpNroCgc;
			aP3_DatLimite=this.AV23DatLimite;
			aP4_IndViolado=this.AV10IndViolado;
		}

		/// <summary>
		/// Runs execute and returns the indicator ("S" or "N") as the function result.
		/// </summary>
		public string executeUdp( ref string aP0_EmpRazSoci ,
								  ref string aP1_EmpNomFant ,
								  ref string aP2_EmpNroCgc ,
								  ref DateTime aP3_DatLimite )
		{
			execute(ref aP0_EmpRazSoci, ref aP1_EmpNomFant, ref aP2_EmpNroCgc, ref aP3_DatLimite, ref aP4_IndViolado);
			return AV10IndViolado ;
		}

		/// <summary>
		/// Copies the inputs into a new instance whose context is set up from this one, then queues
		/// that instance's executePrivate on the thread pool with the caller's culture. It returns
		/// without waiting, and the ref parameters are assigned from this instance's fields, not
		/// from the queued one.
		/// </summary>
		public void executeSubmit( ref string aP0_EmpRazSoci ,
								   ref string aP1_EmpNomFant ,
								   ref string aP2_EmpNroCgc ,
								   ref DateTime aP3_DatLimite ,
								   ref string aP4_IndViolado )
		{
			pcop131 objpcop131;
			objpcop131 = new pcop131();
			objpcop131.AV20EmpRazSoci = aP0_EmpRazSoci;
			objpcop131.AV21EmpNomFant = aP1_EmpNomFant;
			objpcop131.AV22EmpNroCgc = aP2_EmpNroCgc;
			objpcop131.AV23DatLimite = aP3_DatLimite;
			objpcop131.AV10IndViolado = aP4_IndViolado;
			objpcop131.context.SetSubmitInitialConfig(context);
			objpcop131.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpcop131);
			aP0_EmpRazSoci=this.AV20EmpRazSoci;
			aP1_EmpNomFant=this.AV21EmpNomFant;
			aP2_EmpNroCgc=this.AV22EmpNroCgc;
			aP3_DatLimite=this.AV23DatLimite;
			aP4_IndViolado=this.AV10IndViolado;
		}

		/// <summary>
		/// Runs on a pool thread where nothing awaits the work, so any exception is written to the
		/// event log under "Design" rather than thrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcop131)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P007X2 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor. The body breaks after the first row, so at
			// most one row is read; with no row, the fields keep the empty or zero values they
			// already had.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156PtpCod = P007X2_A156PtpCod[0];
				A839PtpCampo01 = P007X2_A839PtpCampo01[0];
				A847PtpCampo09 = P007X2_A847PtpCampo09[0];
				A840PtpCampo02 = P007X2_A840PtpCampo02[0];
				A842PtpCampo04 = P007X2_A842PtpCampo04[0];
				A841PtpCampo03 = P007X2_A841PtpCampo03[0];
				A849PtpCampo11 = P007X2_A849PtpCampo11[0];
				AV11RazSocCrip = A839PtpCampo01;
				AV16NomFanCrip = A847PtpCampo09;
				AV14DigVeri = A840PtpCampo02;
				AV15IndStp = A842PtpCampo04;
				AV12NumCgcCrip = A841PtpCampo03;
				AV24DatValCrip = A849PtpCampo11;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// Each call gets its "D" through a fresh temporary because the parameter is ref. The
			// last three calls write their fourth argument into AV19DigAux, which is never read,
			// so only AV13DigCtrCalc from the first call feeds the check.
			GXt_char1 = "D";
			new pgsp113(context ).execute( ref  AV11RazSocCrip, ref  GXt_char1, ref  AV8RazSocNorm, ref  AV13DigCtrCalc) ;
			GXt_char2 = "D";
			new pgsp113(context ).execute( ref  AV16NomFanCrip, ref  GXt_char2, ref  AV18NomFanNorm, ref  AV19DigAux) ;
			GXt_char3 = "D";
			new pgsp113(context ).execute( ref  AV12NumCgcCrip, ref  GXt_char3, ref  AV9NumCgcNorm, ref  AV19DigAux) ;
			GXt_char4 = "D";
			new pgsp113(context ).execute( ref  AV24DatValCrip, ref  GXt_char4, ref  AV25DatValiAux, ref  AV19DigAux) ;
			// Fixed widths: 45 characters for the company name and 18 for the trade name and
			// number, so a 60-character result keeps only its first 45.
			AV20EmpRazSoci = StringUtil.Substring( AV8RazSocNorm, 1, 45);
			AV21EmpNomFant = StringUtil.Substring( AV18NomFanNorm, 1, 18);
			AV22EmpNroCgc = StringUtil.Substring( AV9NumCgcNorm, 1, 18);
			// Only the first 10 characters are turned into a date by CToD, with format argument 2.
			AV23DatLimite = context.localUtil.CToD( StringUtil.Substring( AV25DatValiAux, 1, 10), 2);
			AV10IndViolado = "N";
			// Example: a stored digit of 7, a computed 7 and PtpCampo04 "B" leave "N". A computed
			// 3, or PtpCampo04 "A", runs pcop126 and sets "S".
			if ( ( AV14DigVeri != AV13DigCtrCalc ) || ( StringUtil.StrCmp(AV15IndStp, "B") != 0 ) )
			{
				new pcop126(context ).execute(  );
				AV10IndViolado = "S";
			}
			// cleanup ends with exitApplication, so it has to be the last step.
			cleanup();
		}

		public override void cleanup( )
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
		/// Allocates one-element arrays that getResults fills for each row. They are registered
		/// with the provider in the same order as the SELECT columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P007X2_A156PtpCod = new short[1] ;
			P007X2_A839PtpCampo01 = new string[] {""} ;
			P007X2_A847PtpCampo09 = new string[] {""} ;
			P007X2_A840PtpCampo02 = new int[1] ;
			P007X2_A842PtpCampo04 = new string[] {""} ;
			P007X2_A841PtpCampo03 = new string[] {""} ;
			P007X2_A849PtpCampo11 = new string[] {""} ;
			A839PtpCampo01 = "";
			A847PtpCampo09 = "";
			A842PtpCampo04 = "";
			A841PtpCampo03 = "";
			A849PtpCampo11 = "";
			AV11RazSocCrip = "";
			AV16NomFanCrip = "";
			AV15IndStp = "";
			AV12NumCgcCrip = "";
			AV24DatValCrip = "";
			GXt_char1 = "";
			AV8RazSocNorm = "";
			GXt_char2 = "";
			AV18NomFanNorm = "";
			GXt_char3 = "";
			AV9NumCgcNorm = "";
			GXt_char4 = "";
			AV25DatValiAux = "";
			pr_default = new DataStoreProvider(context, new pcop131__default(),
				new Object[][] {
					new Object[] {
					P007X2_A156PtpCod, P007X2_A839PtpCampo01, P007X2_A847PtpCampo09, P007X2_A840PtpCampo02, P007X2_A842PtpCampo04, P007X2_A841PtpCampo03, P007X2_A849PtpCampo11
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the current cursor row; AV-prefixed fields are the working and
		/// output values copied from it.
		/// </summary>
		private short A156PtpCod ;
		private int A840PtpCampo02 ;
		private int AV14DigVeri ;
		private int AV13DigCtrCalc ;
		private int AV19DigAux ;
		private string AV20EmpRazSoci ;
		private string AV21EmpNomFant ;
		private string AV22EmpNroCgc ;
		private string AV10IndViolado ;
		private string scmdbuf ;
		private string A839PtpCampo01 ;
		private string A847PtpCampo09 ;
		private string A842PtpCampo04 ;
		private string A841PtpCampo03 ;
		private string A849PtpCampo11 ;
		private string AV11RazSocCrip ;
		private string AV16NomFanCrip ;
		private string AV15IndStp ;
		private string AV12NumCgcCrip ;
		private string AV24DatValCrip ;
		private string GXt_char1 ;
		private string AV8RazSocNorm ;
		private string GXt_char2 ;
		private string AV18NomFanNorm ;
		private string GXt_char3 ;
		private string AV9NumCgcNorm ;
		private string GXt_char4 ;
		private string AV25DatValiAux ;
		private DateTime AV23DatLimite ;
		private IGxDataStore dsDefault ;
		private string aP0_EmpRazSoci ;
		private string aP1_EmpNomFant ;
		private string aP2_EmpNroCgc ;
		private DateTime aP3_DatLimite ;
		private string aP4_IndViolado ;
		private IDataStoreProvider pr_default ;
		private short[] P007X2_A156PtpCod ;
		private string[] P007X2_A839PtpCampo01 ;
		private string[] P007X2_A847PtpCampo09 ;
		private int[] P007X2_A840PtpCampo02 ;
		private string[] P007X2_A842PtpCampo04 ;
		private string[] P007X2_A841PtpCampo03 ;
		private string[] P007X2_A849PtpCampo11 ;
	}

	public class pcop131__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007X2;
				prmP007X2 = new Object[] {
				};
				// A single query with no parameters, since prmP007X2 is empty. It reads with
				// NOLOCK and is fixed to PtpCod = 1.
				def= new CursorDef[] {
						new CursorDef("P007X2", "SELECT [PtpCod], [PtpCampo01], [PtpCampo09], [PtpCampo02], [PtpCampo04], [PtpCampo03], [PtpCampo11] FROM [gst007] WITH (NOLOCK) WHERE [PtpCod] = 1 ORDER BY [PtpCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007X2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies columns 1 to 7 into the buffers registered in initialize, in the same
					// order. String columns are read with length 100, except PtpCampo04, which is
					// read with length 1.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((string[]) buf[5])[0] = rslt.getString(6, 100);
						((string[]) buf[6])[0] = rslt.getString(7, 100);
						return;
			}
		}

		/// <summary>
		/// Nothing to bind, because the only cursor takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
