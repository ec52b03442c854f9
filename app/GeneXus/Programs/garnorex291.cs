/*
 * Moves one row of table ABT019, found by its EptNroSequ and EpiNroTomb key, to a destination
 * DocNro, UndCod and DoeNroSequ, and then commits. execute copies the five ref arguments into AV
 * fields and calls initialize, which links the one-element result buffers to a data-store
 * provider. executePrivate then opens the locked select cursor, writes the new values through the
 * update cursor and commits. garnorex291__default holds the SQL of both cursors, binds their
 * parameters and copies the selected columns into the shared buffers. executeSubmit queues the
 * same work on a pool thread.
 */
using System ;
using System.Data ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Application ;
namespace GeneXus.Programs
{
	public class garnorex291 : GXProcedure
	{
		private short AV14UndCod ;
		private short AV39DoeNro ;
		private short A109UndCod ;
		private short A110DoeNro ;
		private int AV31NroTom ;
		private int AV38DocNro ;
		private int A190EpiNro ;
		private int A68DocNro ;
		private long AV35EptNro ;
		private long A189EptNro ;
		private string scmdbuf ;
		private string Gx_msg ;
		/// <summary>
		/// Null flags paired with A68DocNro, A109UndCod and A110DoeNro; when a flag is true,
		/// setParameters sends NULL for that column in the update.
		/// </summary>
		private bool n68DocNro ;
		private bool n109UndCod ;
		private bool n110DoeNro ;
		private IGxDataStore dsDefault ;
		private long aP0_EptNroSequencia ;
		private int aP1_NroTombo ;
		private int aP2_DocNroDestino ;
		private short aP3_UndCodPara ;
		private short aP4_DoeNroSequenciaDestino ;
		private IDataReader P00762 ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that getResults fills for each fetched row; initialize passes these
		/// same array objects to the provider, so their order there must match the buf indexes used
		/// in getResults.
		/// </summary>
		private int[] P00762_A190EpiNro ;
		private long[] P00762_A189EptNro ;
		private int[] P00762_A68DocNro ;
		private bool[] P00762_n68DocNro ;
		private short[] P00762_A109UndCod ;
		private bool[] P00762_n109UndCod ;
		private short[] P00762_A110DoeNro ;
		private bool[] P00762_n110DoeNro ;
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections.
		/// </summary>
		public garnorex291( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			   dsDefault = context.GetDataStore("Default");
			 IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public garnorex291( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			   dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously: the arguments are read into AV fields before initialize and copied
		/// back afterwards, although executePrivate assigns none of those fields.
		/// </summary>
		public void execute( ref long aP0_EptNroSequencia ,
                           ref int aP1_NroTombo ,
                           ref int aP2_DocNroDestino ,
                           ref short aP3_UndCodPara ,
                           ref short aP4_DoeNroSequenciaDestino )
		{
			this.AV35EptNro = aP0_EptNroSequencia;
			this.AV31NroTom = aP1_NroTombo;
			this.AV38DocNro = aP2_DocNroDestino;
			this.AV14UndCod = aP3_UndCodPara;
			this.AV39DoeNro = aP4_DoeNroSequenciaDestino;
			initialize();
			executePrivate();
			aP0_EptNroSequencia=this.AV35EptNro;
			aP1_NroTombo=this.AV31NroTom;
			aP2_DocNroDestino=this.AV38DocNro;
			aP3_UndCodPara=this.AV14UndCod;
			aP4_DoeNroSequenciaDestino=this.AV39DoeNro;
		}

		public void executeSubmit( ref long aP0_EptNroSequencia ,
                                 ref int aP1_NroTombo ,
                                 ref int aP2_DocNroDestino ,
                                 ref short aP3_UndCodPara ,
                                 ref short aP4_DoeNroSequenciaDestino )
		{
			garnorex291 objpabp291;
			objpabp291 = new garnorex291();
			objpabp291.AV35EptNro = aP0_EptNroSequencia;
			objpabp291.AV31NroTom = aP1_NroTombo;
			objpabp291.AV38DocNro = aP2_DocNroDestino;
			objpabp291.AV14UndCod = aP3_UndCodPara;
			objpabp291.AV39DoeNro = aP4_DoeNroSequenciaDestino;
			objpabp291.initialize();
			// The caller does not wait here; the update and the commit run later on a pool thread,
			// and failures there reach only the event log.
			System.Threading.ThreadPool.QueueUserWorkItem(objpabp291.executePrivateCatch);
			aP0_EptNroSequencia=this.AV35EptNro;
			aP1_NroTombo=this.AV31NroTom;
			aP2_DocNroDestino=this.AV38DocNro;
			aP3_UndCodPara=this.AV14UndCod;
			aP4_DoeNroSequenciaDestino=this.AV39DoeNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// Cursor 0 selects the rows matching the sequence and tombo with UPDLOCK, so they stay
			// locked until the commit below.
			pr_default.execute(0, new Object[] {AV35EptNro, AV31NroTom});
			// The break at the end of the body means at most one matching row is updated; when no
			// row matches, nothing is written but the commit still runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A190EpiNro = P00762_A190EpiNro[0] ;
				A189EptNro = P00762_A189EptNro[0] ;
				A68DocNro = P00762_A68DocNro[0] ;
				n68DocNro = P00762_n68DocNro[0] ;
				A109UndCod = P00762_A109UndCod[0] ;
				n109UndCod = P00762_n109UndCod[0] ;
				A110DoeNro = P00762_A110DoeNro[0] ;
				n110DoeNro = P00762_n110DoeNro[0] ;
				Gx_msg = "Empr." + StringUtil.Trim( StringUtil.Str( (decimal)(A189EptNro), 10, 0)) ;
				// The destination values replace the fetched ones and their null flags are
				// cleared, so real values are bound. For example, inputs DocNro 1234, UndCod 5 and
				// DoeNroSequ 2 become the new column values instead of NULL.
				A68DocNro = AV38DocNro ;
				n68DocNro = false ;
				A109UndCod = AV14UndCod ;
				n109UndCod = false ;
				A110DoeNro = AV39DoeNro ;
				n110DoeNro = false ;
				// The update is keyed by the fetched EptNroSequ and EpiNroTomb, which equal the
				// input key because the select filtered on it.
				pr_default.execute(1, new Object[] {n68DocNro, A68DocNro, n109UndCod, A109UndCod, n110DoeNro, A110DoeNro, A189EptNro, A190EpiNro});
				pr_default.close(1);
				break;
			}
			pr_default.close(0);
			// Commits under the name GarnoRex291; cleanup then commits again before it ends the
			// program.
			context.CommitDataStores( "GarnoRex291");
			this.cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_EptNroSequencia=this.AV35EptNro;
			this.aP1_NroTombo=this.AV31NroTom;
			this.aP2_DocNroDestino=this.AV38DocNro;
			this.aP3_UndCodPara=this.AV14UndCod;
			this.aP4_DoeNroSequenciaDestino=this.AV39DoeNro;
			CloseOpenCursors();
			context.CommitDataStores( "GarnoRex291");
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
		/// Must run before executePrivate, because it creates the buffers and the provider that
		/// executePrivate reads.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00762_A190EpiNro = new int[1] ;
			P00762_A189EptNro = new long[1] ;
			P00762_A68DocNro = new int[1] ;
			P00762_n68DocNro = new bool[] {false} ;
			P00762_A109UndCod = new short[1] ;
			P00762_n109UndCod = new bool[] {false} ;
			P00762_A110DoeNro = new short[1] ;
			P00762_n110DoeNro = new bool[] {false} ;
			A190EpiNro = 0 ;
			A189EptNro = 0 ;
			A68DocNro = 0 ;
			n68DocNro = false ;
			A109UndCod = 0 ;
			n109UndCod = false ;
			A110DoeNro = 0 ;
			n110DoeNro = false ;
			Gx_msg = "" ;
			pr_default = new DataStoreProvider(context, new garnorex291__default(),
			    new Object[][] {
			        new Object[] {
			        P00762_A190EpiNro, P00762_A189EptNro, P00762_A68DocNro, P00762_n68DocNro, P00762_A109UndCod, P00762_n109UndCod, P00762_A110DoeNro, P00762_n110DoeNro
			        }
			        , new Object[] {
			        }
			    }
			);
			context.Gx_err = 0;
		}
	}

	public class garnorex291__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance; cursorDefinitions builds it only on first use.
		/// </summary>
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 is the select and index 1 is the update, matching the cursor numbers passed
			// to pr_default.execute and close.
			return new Cursor[] {
				new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00762 ;
				 prmP00762 = new Object[] {
				 new Object[] {"@AV35EptNro",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@AV31NroTom",SqlDbType.Int,6,0}
				 } ;
				 Object[] prmP00763 ;
				 prmP00763 = new Object[] {
				 new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				 new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,
				 new Object[] {"@EptNroSequ",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@EpiNroTomb",SqlDbType.Int,6,0}
				 } ;
				 // Each parameter entry gives a name, SQL type, precision and scale; the update's
				 // five parameters follow its SET order and then its WHERE order.
				 def= new CursorDef[] {
					 new CursorDef("P00762", "SELECT [EpiNroTomb], [EptNroSequ], [DocNro], [UndCod], [DoeNroSequ] FROM [ABT019] WITH (UPDLOCK) WHERE ([EptNroSequ] = @AV35EptNro AND [EpiNroTomb] = @AV31NroTom) AND ([EptNroSequ] = @AV35EptNro and [EpiNroTomb] = @AV31NroTom) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00762,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00763", "UPDATE [ABT019] SET [DocNro]=@DocNro, [UndCod]=@UndCod, [DoeNroSequ]=@DoeNroSequ  WHERE [EptNroSequ] = @EptNroSequ AND [EpiNroTomb] = @EpiNroTomb", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00763)
				 };
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by their position in the SELECT list, and wasNull after each
				// nullable column sets the matching flag.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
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
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
				case 1 :
					// Each of the first three update parameters is sent as NULL when its flag is
					// true, while the two key parameters are always bound.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(1, (int)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(3, (short)parms[5]);
					}
					stmt.SetParameter(4, (long)parms[6]);
					stmt.SetParameter(5, (int)parms[7]);
					return;
			}
		}

	}

}
