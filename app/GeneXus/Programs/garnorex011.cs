/*
 * Checks one accession number (tombo) within one unit against table T0050 and reports the
 * document, sequence, volume and tome of the matching row. executePrivate reads every row with
 * that tombo and unit through cursor P009K2, counts them and records whether any has a DvoDatbaix
 * date. It then sets TemErro to "S" with a message when no row, more than one row, or a row with
 * that date is found. Otherwise TemErro stays "N" and Mensagem stays empty. The
 * garnorex011__default helper defines the SQL, binds its two parameters and copies each fetched
 * row into the single-element arrays that initialize registers with pr_default.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class garnorex011 : GXProcedure {
		/// <summary>
		/// Standalone use: creates and owns its context and the "Default" data store, so cleanup
		/// closes the connections.
		/// </summary>
		public garnorex011( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( (GeneXus.Application.GxContext)context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context and its "Default" data store, and cleanup leaves
		/// the connections open.
		/// </summary>
		public garnorex011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_NroTombo ,
							 short aP1_UndCod ,
							 out int aP2_DocNro ,
							 out short aP3_DoeNroSeq ,
							 out int aP4_DvoNroVolu ,
							 out short aP5_DvoNroTomo ,
							 out string aP6_TemErro ,
							 out string aP7_Mensagem )
		{
			this.AV18NroTombo = aP0_NroTombo;
			this.AV17UndCod = aP1_UndCod;
			this.AV8DocNro = 0 ;
			this.AV9DoeNroSeq = 0 ;
			this.AV11DvoNroVolu = 0 ;
			this.AV10DvoNroTomo = 0 ;
			this.AV15TemErro = "" ;
			this.AV13Mensagem = "" ;
			initialize();
			executePrivate();
			aP2_DocNro=this.AV8DocNro;
			aP3_DoeNroSeq=this.AV9DoeNroSeq;
			aP4_DvoNroVolu=this.AV11DvoNroVolu;
			aP5_DvoNroTomo=this.AV10DvoNroTomo;
			aP6_TemErro=this.AV15TemErro;
			aP7_Mensagem=this.AV13Mensagem;
		}

		/// <summary>
		/// Returns Mensagem as the function value and drops it from the out list, so callers still
		/// receive TemErro to tell success from failure.
		/// </summary>
		public string executeUdp( int aP0_NroTombo ,
								  short aP1_UndCod ,
								  out int aP2_DocNro ,
								  out short aP3_DoeNroSeq ,
								  out int aP4_DvoNroVolu ,
								  out short aP5_DvoNroTomo ,
								  out string aP6_TemErro )
		{
			execute(aP0_NroTombo, aP1_UndCod, out aP2_DocNro, out aP3_DoeNroSeq, out aP4_DvoNroVolu, out aP5_DvoNroTomo, out aP6_TemErro, out aP7_Mensagem);
			return AV13Mensagem ;
		}

		public void executeSubmit( int aP0_NroTombo ,
								   short aP1_UndCod ,
								   out int aP2_DocNro ,
								   out short aP3_DoeNroSeq ,
								   out int aP4_DvoNroVolu ,
								   out short aP5_DvoNroTomo ,
								   out string aP6_TemErro ,
								   out string aP7_Mensagem )
		{
			garnorex011 objpabp011;
			objpabp011 = new garnorex011();
			objpabp011.AV18NroTombo = aP0_NroTombo;
			objpabp011.AV17UndCod = aP1_UndCod;
			objpabp011.AV8DocNro = 0 ;
			objpabp011.AV9DoeNroSeq = 0 ;
			objpabp011.AV11DvoNroVolu = 0 ;
			objpabp011.AV10DvoNroTomo = 0 ;
			objpabp011.AV15TemErro = "" ;
			objpabp011.AV13Mensagem = "" ;
			// The queued copy takes the caller's submit settings and is initialized before it is
			// handed to the pool thread.
			objpabp011.context.SetSubmitInitialConfig(context);
			objpabp011.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp011);
			aP2_DocNro=this.AV8DocNro;
			aP3_DoeNroSeq=this.AV9DoeNroSeq;
			aP4_DvoNroVolu=this.AV11DvoNroVolu;
			aP5_DvoNroTomo=this.AV10DvoNroTomo;
			aP6_TemErro=this.AV15TemErro;
			aP7_Mensagem=this.AV13Mensagem;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				garnorex011 obj;
				obj = (garnorex011) stateInfo;
				obj.executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Outputs are reset at the start of every run, so values from an earlier call on the
			// same instance never leak into this result.
			AV13Mensagem = "";
			AV14QtdExemp = 0;
			AV15TemErro = "N";
			AV8DocNro = 0;
			AV9DoeNroSeq = 0;
			AV11DvoNroVolu = 0;
			AV10DvoNroTomo = 0;
			/* Using cursor P009K2 */
			pr_default.execute(0, new Object[] {AV18NroTombo, AV17UndCod});
			// The loop runs until the cursor reports status 101, which is how the end of the
			// result set is signalled here.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A16UndCod = P009K2_A16UndCod[0];
				A27DvoNroTomb = P009K2_A27DvoNroTomb[0];
				A5DocNro = P009K2_A5DocNro[0];
				A17DoeNroSequ = P009K2_A17DoeNroSequ[0];
				A22DvoNroVolu = P009K2_A22DvoNroVolu[0];
				A23DvoNroTomo = P009K2_A23DvoNroTomo[0];
				A542DvoDatbaix = P009K2_A542DvoDatbaix[0];
				// The outputs are overwritten on each row, so with several matching rows they hold
				// the values of the last row read in the cursor's order.
				AV14QtdExemp = (short)(AV14QtdExemp+1);
				AV8DocNro = A5DocNro;
				AV9DoeNroSeq = A17DoeNroSequ;
				AV11DvoNroVolu = A22DvoNroVolu;
				AV10DvoNroTomo = A23DvoNroTomo;
				// DateTime.MinValue is the empty date, so any row with a real DvoDatbaix date
				// marks the tombo as baixado.
				if ( A542DvoDatbaix != DateTime.MinValue )
				{
					AV12IndBaixa = "S";
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The three checks run in this order and each overwrites Mensagem. If several rows are
			// found and one of them has a DvoDatbaix date, the final message is the one about the
			// volume already being baixado.
			if ( AV14QtdExemp > 1 )
			{
				AV15TemErro = "S";
				AV13Mensagem = "Número de tombo utilizado mais de 1 vez";
			}
			if ( AV14QtdExemp == 0 )
			{
				AV15TemErro = "S";
				AV13Mensagem = "Sem exemplares ou volumes para este tombo";
			}
			if ( StringUtil.StrCmp(AV12IndBaixa, "S") == 0 )
			{
				AV15TemErro = "S";
				AV13Mensagem = "Volume (tombo) já baixado";
			}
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it allocates the one-element arrays the cursor fills and
		/// wires them to pr_default.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009K2_A16UndCod = new short[1] ;
			P009K2_A27DvoNroTomb = new int[1] ;
			P009K2_A5DocNro = new int[1] ;
			P009K2_A17DoeNroSequ = new short[1] ;
			P009K2_A22DvoNroVolu = new int[1] ;
			P009K2_A23DvoNroTomo = new short[1] ;
			P009K2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			A542DvoDatbaix = DateTime.MinValue;
			AV12IndBaixa = "";
			// The array order in this Object[] defines the buf slots 0 to 6 that getResults writes
			// into for cursor 0.
			pr_default = new DataStoreProvider(context, new garnorex011__default(),
				new Object[][ ] {
					new Object[] {
					P009K2_A16UndCod, P009K2_A27DvoNroTomb, P009K2_A5DocNro, P009K2_A17DoeNroSequ, P009K2_A22DvoNroVolu, P009K2_A23DvoNroTomo, P009K2_A542DvoDatbaix
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17UndCod ;
		private short AV14QtdExemp ;
		private short AV9DoeNroSeq ;
		private short AV10DvoNroTomo ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private int AV18NroTombo ;
		private int AV8DocNro ;
		private int AV11DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private string AV13Mensagem ;
		private string AV15TemErro ;
		private string scmdbuf ;
		private string AV12IndBaixa ;
		private DateTime A542DvoDatbaix ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P009K2_A542DvoDatbaix ;
		private short[] P009K2_A16UndCod ;
		private int[] P009K2_A27DvoNroTomb ;
		private int[] P009K2_A5DocNro ;
		private short[] P009K2_A17DoeNroSequ ;
		private int[] P009K2_A22DvoNroVolu ;
		private short[] P009K2_A23DvoNroTomo ;
		private int aP2_DocNro ;
		private short aP3_DoeNroSeq ;
		private int aP4_DvoNroVolu ;
		private short aP5_DvoNroTomo ;
		private string aP6_TemErro ;
		private string aP7_Mensagem ;
	}

	/// <summary>
	/// Data access helper for garnorex011: cursor index 0 here is the same index used in the
	/// pr_default.execute, getStatus, readNext and close calls.
	/// </summary>
	public class garnorex011__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built lazily on the first getCursors call, so every instance shares the same
		/// cursor definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null ) {
			def =  new CursorDef[] {
			 new CursorDef("P009K2", "SELECT UndCod, DvoNroTomb, DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDatbaix FROM T0050 WHERE DvoNroTomb = :AV18NroTombo and UndCod = :AV17UndCod ORDER BY DvoNroTomb, UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new Object[]{"AV18NroTombo",GeneXus.Data.GXType.Int32,9,0},new Object[]{"AV17UndCod",GeneXus.Data.GXType.Int16,3,0}}, 100, GxCacheFrequency.OFF ,false,false )
			};
			}
		}

		/// <summary>
		/// Column n of the SELECT goes into buf[n-1]. For example, column 7 (DvoDatbaix) fills slot
		/// 6, the P009K2_A542DvoDatbaix array. Reordering the SELECT columns requires changing
		/// these lines and the array list in initialize together.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
						return;
			}
		}

		/// <summary>
		/// parms arrive in the order given to pr_default.execute: the tombo is bound to
		/// :AV18NroTombo and the unit code to :AV17UndCod.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
			}
		}

	}

}
