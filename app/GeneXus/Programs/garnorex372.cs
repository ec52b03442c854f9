/*
 * Looks up the rows of table T0050 whose DvoNroTomb equals the given number, then reports the
 * fields of the last row read together with a TemErro flag and a Mensagem text. execute,
 * executeUdp and executeSubmit seed the instance fields. initialize builds the data store provider
 * over one-element buffers. executePrivate runs the garnorex372__default cursor, copying each row
 * out of those buffers and counting it. After the loop, the row count and any DvoDatbaix value
 * decide the flag and the message, and cleanup ends the run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class garnorex372 : GXProcedure
	{
		/// <summary>
		/// Creates its own context, so IsMain is true and cleanup closes that context's
		/// connections.
		/// </summary>
		public garnorex372( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Runs inside the caller's context; with IsMain false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public garnorex372( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NroTombo ,
							 out int aP1_DocNro ,
							 out short aP2_UndCod ,
							 out short aP3_DoeNroSeq ,
							 out int aP4_DvoNroVolu ,
							 out short aP5_DvoNroTomo ,
							 out string aP6_TemErro ,
							 out string aP7_Mensagem )
		{
			this.AV8NroTombo = aP0_NroTombo;
			this.AV10DocNro = 0 ;
			this.AV18UndCod = 0 ;
			this.AV11DoeNroSeq = 0 ;
			this.AV14DvoNroVolu = 0 ;
			this.AV17DvoNroTomo = 0 ;
			this.AV12TemErro = "" ;
			this.AV16Mensagem = "" ;
			initialize();
			executePrivate();
			aP1_DocNro=this.AV10DocNro;
			aP2_UndCod=this.AV18UndCod;
			aP3_DoeNroSeq=this.AV11DoeNroSeq;
			aP4_DvoNroVolu=this.AV14DvoNroVolu;
			aP5_DvoNroTomo=this.AV17DvoNroTomo;
			aP6_TemErro=this.AV12TemErro;
			aP7_Mensagem=this.AV16Mensagem;
		}

		/// <summary>
		/// Runs the same lookup as execute but returns Mensagem instead of passing it out; the
		/// aP7_Mensagem field receives the out value.
		/// </summary>
		public string executeUdp( int aP0_NroTombo ,
								  out int aP1_DocNro ,
								  out short aP2_UndCod ,
								  out short aP3_DoeNroSeq ,
								  out int aP4_DvoNroVolu ,
								  out short aP5_DvoNroTomo ,
								  out string aP6_TemErro )
		{
			execute(aP0_NroTombo, out aP1_DocNro, out aP2_UndCod, out aP3_DoeNroSeq, out aP4_DvoNroVolu, out aP5_DvoNroTomo, out aP6_TemErro, out aP7_Mensagem);
			return AV16Mensagem ;
		}

		/// <summary>
		/// The queued copy opens its own context and takes the submit configuration from this one,
		/// while the out values are read from this instance's fields straight away rather than from
		/// the queued run.
		/// </summary>
		public void executeSubmit( int aP0_NroTombo ,
								   out int aP1_DocNro ,
								   out short aP2_UndCod ,
								   out short aP3_DoeNroSeq ,
								   out int aP4_DvoNroVolu ,
								   out short aP5_DvoNroTomo ,
								   out string aP6_TemErro ,
								   out string aP7_Mensagem )
		{
			garnorex372 objpabp372;
			objpabp372 = new garnorex372();
			objpabp372.AV8NroTombo = aP0_NroTombo;
			objpabp372.AV10DocNro = 0 ;
			objpabp372.AV18UndCod = 0 ;
			objpabp372.AV11DoeNroSeq = 0 ;
			objpabp372.AV14DvoNroVolu = 0 ;
			objpabp372.AV17DvoNroTomo = 0 ;
			objpabp372.AV12TemErro = "" ;
			objpabp372.AV16Mensagem = "" ;
			objpabp372.context.SetSubmitInitialConfig(context);
			objpabp372.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpabp372));
			aP1_DocNro=this.AV10DocNro;
			aP2_UndCod=this.AV18UndCod;
			aP3_DoeNroSeq=this.AV11DoeNroSeq;
			aP4_DvoNroVolu=this.AV14DvoNroVolu;
			aP5_DvoNroTomo=this.AV17DvoNroTomo;
			aP6_TemErro=this.AV12TemErro;
			aP7_Mensagem=this.AV16Mensagem;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex372)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Resets every result field so that the count starts at 0 and TemErro starts at N;
		/// AV15IndBaixa is cleared only by initialize.
		/// </summary>
		private void executePrivate( )
		{
			AV16Mensagem = "";
			AV13QtdExemp = 0;
			AV12TemErro = "N";
			AV10DocNro = 0;
			AV11DoeNroSeq = 0;
			AV14DvoNroVolu = 0;
			AV17DvoNroTomo = 0;
			AV18UndCod = 0;
			/* Using cursor P00ES2 */
			pr_default.execute(0, new Object[] {AV8NroTombo});
			// The cursor returns the matching rows ordered by UndCod, and the loop runs until
			// getStatus(0) reads 101. Each pass overwrites the result fields, so with two matching
			// rows the one with the larger UndCod supplies DocNro, UndCod, DoeNroSeq, DvoNroVolu
			// and DvoNroTomo.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults wrote the current row into element 0 of each buffer, and it must be
				// copied out here before readNext replaces it.
				A27DvoNroTomb = P00ES2_A27DvoNroTomb[0];
				A5DocNro = P00ES2_A5DocNro[0];
				A17DoeNroSequ = P00ES2_A17DoeNroSequ[0];
				A22DvoNroVolu = P00ES2_A22DvoNroVolu[0];
				A23DvoNroTomo = P00ES2_A23DvoNroTomo[0];
				A542DvoDatbaix = P00ES2_A542DvoDatbaix[0];
				A16UndCod = P00ES2_A16UndCod[0];
				AV13QtdExemp = (short)(AV13QtdExemp+1);
				AV10DocNro = A5DocNro;
				AV18UndCod = A16UndCod;
				AV11DoeNroSeq = A17DoeNroSequ;
				AV14DvoNroVolu = A22DvoNroVolu;
				AV17DvoNroTomo = A23DvoNroTomo;
				// A DvoDatbaix other than DateTime.MinValue on any row sets the flag, and nothing
				// in the loop clears it again.
				if ( ! ( DateTime.MinValue == A542DvoDatbaix ) )
				{
					AV15IndBaixa = "S";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The three checks run in turn and each one overwrites Mensagem, so the last true
			// check wins. For example, two rows where one has a DvoDatbaix end with QtdExemp 2,
			// TemErro S and the DvoDatbaix message rather than the duplicate message.
			if ( ! ( AV13QtdExemp <= 1 ) )
			{
				AV12TemErro = "S";
				AV16Mensagem = "Número de tombo utilizado mais de 1 vez";
			}
			if ( AV13QtdExemp == 0 )
			{
				AV12TemErro = "S";
				AV16Mensagem = "Sem exemplares ou volumes para este tombo";
			}
			if ( StringUtil.StrCmp(AV15IndBaixa, "S") == 0 )
			{
				AV12TemErro = "S";
				AV16Mensagem = "Volume (tombo) j\xE1 baixado";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then calls
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Must run before executePrivate because it creates pr_default. The order of the buffer
		/// list matches the indexes that getResults writes, from 0 for DvoNroTomb to 6 for UndCod.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00ES2_A27DvoNroTomb = new int[1] ;
			P00ES2_A5DocNro = new int[1] ;
			P00ES2_A17DoeNroSequ = new short[1] ;
			P00ES2_A22DvoNroVolu = new int[1] ;
			P00ES2_A23DvoNroTomo = new short[1] ;
			P00ES2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P00ES2_A16UndCod = new short[1] ;
			A542DvoDatbaix = DateTime.MinValue;
			AV15IndBaixa = "";
			this.pr_default = new DataStoreProvider(context, new garnorex372__default(),
				new Object[][] {
					new Object[] {
					P00ES2_A27DvoNroTomb, P00ES2_A5DocNro, P00ES2_A17DoeNroSequ, P00ES2_A22DvoNroVolu, P00ES2_A23DvoNroTomo, P00ES2_A542DvoDatbaix, P00ES2_A16UndCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13QtdExemp ;
		private short AV11DoeNroSeq ;
		private short AV17DvoNroTomo ;
		private short AV18UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A16UndCod ;
		private int AV8NroTombo ;
		private int AV10DocNro ;
		private int AV14DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private string AV16Mensagem ;
		private string AV12TemErro ;
		private string scmdbuf ;
		private string AV15IndBaixa ;
		private DateTime A542DvoDatbaix ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00ES2_A27DvoNroTomb ;
		private int[] P00ES2_A5DocNro ;
		private short[] P00ES2_A17DoeNroSequ ;
		private int[] P00ES2_A22DvoNroVolu ;
		private short[] P00ES2_A23DvoNroTomo ;
		private DateTime[] P00ES2_A542DvoDatbaix ;
		private short[] P00ES2_A16UndCod ;
		private int aP1_DocNro ;
		private short aP2_UndCod ;
		private short aP3_DoeNroSeq ;
		private int aP4_DvoNroVolu ;
		private short aP5_DvoNroTomo ;
		private string aP6_TemErro ;
		private string aP7_Mensagem ;
	}

	public class garnorex372__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static, so the definition is built on the first cursorDefinitions call and
		/// is then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00ES2;
				prmP00ES2 = new Object[] {
				new ParDef("AV8NroTombo",GXType.Int32,9,0)
				};
				// Selects the seven columns in buffer order and filters by the single Int32
				// parameter.
				def= new CursorDef[] {
					new CursorDef("P00ES2", "SELECT DvoNroTomb, DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDatbaix, UndCod FROM T0050 WHERE DvoNroTomb = :AV8NroTombo ORDER BY DvoNroTomb, UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ES2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 7 are read into buf[0] to buf[6] in SELECT order; any other
					// cursor number leaves the buffers unchanged.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Binds the only parameter, which is the tombo number passed to
						// pr_default.execute.
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

}
