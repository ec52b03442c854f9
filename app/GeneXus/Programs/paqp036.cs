/*
 * Cancels one purchase order in aqt002, then calls paqp027 with "A" for each SlcNro linked to it
 * in aqt0021. executePrivate first assumes the order is missing, locks and reads the order row,
 * reports an error when PedIndCanc is already "S", and otherwise sets the flag, collects the
 * linked numbers into AV11RolSC and writes the flag back. The paqp027 calls come after all cursors
 * are closed, and cleanup commits at the end. Results come back as TemErro, "S" or "N", and a
 * message in Gx_msg.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Runtime;
using System.Threading;
namespace GeneXus.Programs
{
	public class paqp036 : GXProcedure
	{
		/// <summary>
		/// The commit comes after the update and the paqp027 calls, and it releases the update lock
		/// on the order row.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("paqp036", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public paqp036( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public paqp036( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_PedNro ,
							 out string aP1_TemErro ,
							 out string aP2_Gx_msg )
		{
			this.AV8PedNro = aP0_PedNro;
			this.AV10TemErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP1_TemErro=this.AV10TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Returns the message as the function value and the error flag through the out argument.
		/// </summary>
		public string executeUdp( int aP0_PedNro ,
								  out string aP1_TemErro )
		{
			execute(aP0_PedNro, out aP1_TemErro, out aP2_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// A new instance with its own context is queued on a pool thread, so this method returns
		/// before the cancellation runs.
		/// </summary>
		public void executeSubmit( int aP0_PedNro ,
								   out string aP1_TemErro ,
								   out string aP2_Gx_msg )
		{
			paqp036 objpaqp036;
			objpaqp036 = new paqp036();
			objpaqp036.AV8PedNro = aP0_PedNro;
			objpaqp036.AV10TemErro = "" ;
			objpaqp036.Gx_msg = "" ;
			objpaqp036.context.SetSubmitInitialConfig(context);
			objpaqp036.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpaqp036);
			aP1_TemErro=this.AV10TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((paqp036)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			AV10TemErro = "N" ;
			if ( StringUtil.StrCmp(AV10TemErro, "N") == 0 )
			{
				// Not-found defaults; they survive only when the select returns no row, since
				// reading a row resets TemErro to "N".
				Gx_msg = "Pedido de compra não encontrado" ;
				AV10TemErro = "S" ;
				/* Using cursor P00472 */
				pr_default.execute(0, new Object[] {AV8PedNro});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A150PedNro = P00472_A150PedNro[0] ;
					A777PedIndCanc = P00472_A777PedIndCanc[0] ;
					AV10TemErro = "N" ;
					// An order already flagged "S" keeps the error and skips collecting its linked
					// numbers, so paqp027 is not called for it.
					if ( StringUtil.StrCmp(A777PedIndCanc, "S") == 0 )
					{
						AV10TemErro = "S" ;
						Gx_msg = "Pedido já está cancelado" ;
					}
					if ( StringUtil.StrCmp(AV10TemErro, "N") == 0 )
					{
						// Example: order 500 with flag "N" and linked SlcNro 10 and 12 ends with
						// flag "S", the success message, and paqp027 called for 10 then 12.
						A777PedIndCanc = "S" ;
						Gx_msg = "Pedido cancelado com sucesso";
						/* Using cursor P00473 */
						pr_default.execute(1, new Object[] {A150PedNro});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A147SlcNro = P00473_A147SlcNro[0] ;
							// Every linked row is read here, unlike the outer loop, which stops
							// after one order row.
							AV11RolSC.Add(A147SlcNro, 0);
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
					/* Using cursor P00474 */
					pr_default.execute(2, new Object[] {A777PedIndCanc, A150PedNro});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("aqt002") ;
					break;
				}
				pr_default.close(0);
				AV18GXV1 = 1 ;
				// Indexes run from 1 to Count inclusive; an empty collection, as in the not-found
				// and already-cancelled cases, makes no calls.
				while ( AV18GXV1 <= AV11RolSC.Count )
				{
					AV12SlcNro = (int)(AV11RolSC.GetNumeric(AV18GXV1)) ;
					// Reset on every pass because it is passed by ref and paqp027 may change it
					// before the next call.
					GXt_char1 = "A" ;
					// paqp027 receives this procedure's context instead of creating its own.
					new paqp027(context ).execute( ref  AV12SlcNro, ref  GXt_char1) ;
					AV18GXV1 = (int)(AV18GXV1+1) ;
				}
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P00472_A150PedNro = new int[1] ;
			// Each result array has one slot; every fetched row is copied into slot zero,
			// overwriting the previous row.
			P00472_A777PedIndCanc = new string[] {""} ;
			A777PedIndCanc = "" ;
			P00473_A150PedNro = new int[1] ;
			P00473_A147SlcNro = new int[1] ;
			AV11RolSC = new GxSimpleCollection<int>();
			GXt_char1 = "" ;
			pr_default = new DataStoreProvider(context, new paqp036__default(),
				new Object[][] {
					new Object[] {
					P00472_A150PedNro, P00472_A777PedIndCanc
					}
					, new Object[] {
					P00473_A150PedNro, P00473_A147SlcNro
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8PedNro ;
		private int A150PedNro ;
		private int A147SlcNro ;
		private int AV18GXV1 ;
		private int AV12SlcNro ;
		private string Gx_msg ;
		private string AV10TemErro ;
		private string scmdbuf ;
		private string A777PedIndCanc ;
		private string GXt_char1 ;
		private GxSimpleCollection<int> AV11RolSC ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00472_A150PedNro ;
		private string[] P00472_A777PedIndCanc ;
		private int[] P00473_A150PedNro ;
		private int[] P00473_A147SlcNro ;
		private string aP1_TemErro ;
		private string aP2_Gx_msg ;
	}

	public class paqp036__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Built once and shared by all instances; the order lookup takes an update lock, while the
		/// linked-row query reads with NOLOCK.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00472;
				 prmP00472 = new Object[] {
				new Object[] {"@AV8PedNro",SqlDbType.Int,6,0}
				};
				 Object[] prmP00473;
				 prmP00473 = new Object[] {
				new Object[] {"@PedNro",SqlDbType.Int,6,0}
				};
				 Object[] prmP00474;
				 prmP00474 = new Object[] {
				new Object[] {"@PedIndCanc",SqlDbType.Char,1,0} ,
				new Object[] {"@PedNro",SqlDbType.Int,6,0}
				};
				 // A second cancellation of the same order waits on the UPDLOCK until the first
				 // commits, then reads "S" and reports the order as already cancelled.
				 def = new CursorDef[] {
					 new CursorDef("P00472", "SELECT [PedNro], [PedIndCanc] FROM [aqt002] WITH (UPDLOCK) WHERE [PedNro] = @AV8PedNro ORDER BY [PedNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00472,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00473", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WITH (NOLOCK) WHERE [PedNro] = @PedNro ORDER BY [PedNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00473,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00474", "UPDATE [aqt002] SET [PedIndCanc]=@PedIndCanc  WHERE [PedNro] = @PedNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00474)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					case 2 :
						// Positions follow prmP00474: the flag first, then the order number, as in
						// the object array built in executePrivate.
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						break;
			}
		}

	}

}
