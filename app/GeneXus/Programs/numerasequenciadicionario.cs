/*
 * Finds the next sequence number for a material type. It reads the highest DicNroSequ in MAT001
 * for the given DicTipMate and returns that value plus one, or 1 when the type has no rows.
 * execute takes the type by reference and returns the number through its out parameter, while
 * executeUdp returns the same number as its value. The procedure only reads, so cleanup issues no
 * commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class numerasequenciadicionario : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context; IsMain makes cleanup close its connections.
		/// </summary>
		public numerasequenciadicionario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public numerasequenciadicionario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The type is copied in and copied back unchanged; the result is zeroed before initialize
		/// creates the provider, and executePrivate must run after initialize.
		/// </summary>
		public void execute( ref String aP0_DicTipMate ,
                            out short aP1_DicNroSequencia )
		{
			this.A198DicTipMate = aP0_DicTipMate;
			this.AV8DicNroSequencia = 0 ;
			initialize();
			executePrivate();
			aP0_DicTipMate=this.A198DicTipMate;
			aP1_DicNroSequencia=this.AV8DicNroSequencia;
		}

		/// <summary>
		/// Calls execute and returns the computed number, storing the out value in a field.
		/// </summary>
		public short executeUdp( ref String aP0_DicTipMate )
		{
			execute(ref aP0_DicTipMate, out aP1_DicNroSequencia);
			return AV8DicNroSequencia ;
		}

		/// <summary>
		/// Queues a separate instance on a pool thread and returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref String aP0_DicTipMate ,
                                  out short aP1_DicNroSequencia )
		{
			numerasequenciadicionario objnumerasequenciadicionario;
			objnumerasequenciadicionario = new numerasequenciadicionario();
			objnumerasequenciadicionario.A198DicTipMate = aP0_DicTipMate;
			objnumerasequenciadicionario.AV8DicNroSequencia = 0 ;
			objnumerasequenciadicionario.context.SetSubmitInitialConfig(context);
			objnumerasequenciadicionario.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objnumerasequenciadicionario);
			aP0_DicTipMate=this.A198DicTipMate;
			aP1_DicNroSequencia=this.AV8DicNroSequencia;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((numerasequenciadicionario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Starting at zero makes a type with no rows yield 0 + 1 = 1.
			AV8DicNroSequencia = 0;
			/* Using cursor P001Q2 */
			pr_default.execute(0, new Object[] {A198DicTipMate});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A467DicIndAtiv = P001Q2_A467DicIndAtiv[0];
				A199DicNroSequ = P001Q2_A199DicNroSequ[0];
				AV8DicNroSequencia = A199DicNroSequ;
				// Only the first row is used. Example: stored values 3, 7 and 5 arrive as 7 first,
				// so the result is 8.
				break;
			}
			pr_default.close(0);
			// The sum is cast back to short, so a stored maximum of 32767 wraps to -32768 unless
			// the build enables checked arithmetic.
			AV8DicNroSequencia = (short)(AV8DicNroSequencia+1);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Single-element buffers, passed to the provider in column order, that getResults
			// fills for cursor 0.
			P001Q2_A198DicTipMate = new string[] {""} ;
			P001Q2_A467DicIndAtiv = new string[] {""} ;
			P001Q2_A199DicNroSequ = new short[1] ;
			A467DicIndAtiv = "";
			pr_default = new DataStoreProvider(context, new numerasequenciadicionario__default(),
				new Object[][] {
					new Object[] {
					P001Q2_A198DicTipMate, P001Q2_A467DicIndAtiv, P001Q2_A199DicNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8DicNroSequencia ;
		private short A199DicNroSequ ;
		private String A198DicTipMate ;
		private String scmdbuf ;
		private String A467DicIndAtiv ;
		private IGxDataStore dsDefault ;
		private String aP0_DicTipMate ;
		private IDataStoreProvider pr_default ;
		private String[] P001Q2_A198DicTipMate ;
		private String[] P001Q2_A467DicIndAtiv ;
		private short[] P001Q2_A199DicNroSequ ;
		private short aP1_DicNroSequencia ;
	}

	public class numerasequenciadicionario__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001Q2;
				 prmP001Q2 = new Object[] {
				new Object[] {"DicTipMate",GXType.Char,3,0}
				};
				 // The inner query sorts and the outer rownum filter keeps only the first sorted
				 // row.
				 def= new CursorDef[] {
					 new CursorDef("P001Q2", "SELECT * FROM (SELECT DicTipMate, DicIndAtiv, DicNroSequ FROM MAT001 WHERE DicTipMate = :DicTipMate ORDER BY DicTipMate, DicNroSequ DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Q2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Reads the type, the DicIndAtiv flag and the sequence in select-list order into the
		/// caller's buffers.
		/// </summary>
		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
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
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
