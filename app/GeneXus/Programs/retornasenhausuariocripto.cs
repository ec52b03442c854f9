/*
 * Reads the EMT014 row for a given UsbCod whose UsnNroSeq is 2. When the row is found, it sets
 * IndExisteSenha to "S" and puts the annotation text, passed through GetLineWrap, into
 * SenhaCriptoMd5. When there is no such row, IndExisteSenha is "N" and SenhaCriptoMd5 keeps the
 * value the caller passed in. execute copies the arguments, initialize builds the cursor provider,
 * executePrivate reads and cleanup closes. retornasenhausuariocripto__default holds the query and
 * the column mapping.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class retornasenhausuariocripto : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public retornasenhausuariocripto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry on the caller's context, leaving its connections open at cleanup.
		/// </summary>
		public retornasenhausuariocripto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// SenhaCriptoMd5 is overwritten only when the row exists, and IndExisteSenha is always
		/// overwritten.
		/// </summary>
		public void execute( ref string aP0_UsbCod ,
                           ref string aP1_SenhaCriptoMd5 ,
                           ref string aP2_IndExisteSenha )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9SenhaCriptoMd5 = aP1_SenhaCriptoMd5;
			this.AV10IndExisteSenha = aP2_IndExisteSenha;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV8UsbCod;
			aP1_SenhaCriptoMd5=this.AV9SenhaCriptoMd5;
			aP2_IndExisteSenha=this.AV10IndExisteSenha;
		}

		/// <summary>
		/// Returns IndExisteSenha, so "N" tells the caller that SenhaCriptoMd5 was not replaced.
		/// </summary>
		public string executeUdp( ref string aP0_UsbCod ,
                                  ref string aP1_SenhaCriptoMd5 )
		{
			execute(ref aP0_UsbCod, ref aP1_SenhaCriptoMd5, ref aP2_IndExisteSenha);
			return AV10IndExisteSenha ;
		}

		/// <summary>
		/// Runs the lookup on a separate instance on a thread-pool thread and returns without
		/// waiting.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCod ,
                                  ref string aP1_SenhaCriptoMd5 ,
                                  ref string aP2_IndExisteSenha )
		{
			retornasenhausuariocripto objretornasenhausuariocripto;
			objretornasenhausuariocripto = new retornasenhausuariocripto();
			objretornasenhausuariocripto.AV8UsbCod = aP0_UsbCod;
			objretornasenhausuariocripto.AV9SenhaCriptoMd5 = aP1_SenhaCriptoMd5;
			objretornasenhausuariocripto.AV10IndExisteSenha = aP2_IndExisteSenha;
			objretornasenhausuariocripto.context.SetSubmitInitialConfig(context);
			objretornasenhausuariocripto.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objretornasenhausuariocripto);
			aP0_UsbCod=this.AV8UsbCod;
			aP1_SenhaCriptoMd5=this.AV9SenhaCriptoMd5;
			aP2_IndExisteSenha=this.AV10IndExisteSenha;
		}

		/// <summary>
		/// Logs exceptions from the pool thread under "Design" rather than rethrowing them.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornasenhausuariocripto)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// This default remains when the cursor yields no row.
			AV10IndExisteSenha = "N";
			/* Using cursor P00X02 */
			pr_default.execute(0, new Object[] {AV8UsbCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1022UsnDesAnot = P00X02_A1022UsnDesAnot[0];
				A59UsnNroSeq = P00X02_A59UsnNroSeq[0];
				A52UsbCod = P00X02_A52UsbCod[0];
				AV10IndExisteSenha = "S";
				// GetLineWrap receives 1 and 50 along with the annotation text.
				AV9SenhaCriptoMd5 = LVCharUtil.GetLineWrap( A1022UsnDesAnot, 1, 50);
				// Stops after one row; the key and the fixed sequence number already narrow the
				// query.
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Nothing was written, so there is no commit; connections close only for a standalone run.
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
		/// The buffer order here must match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00X02_A1022UsnDesAnot = new string[] {""} ;
			P00X02_A59UsnNroSeq = new short[1] ;
			P00X02_A52UsbCod = new string[] {""} ;
			A1022UsnDesAnot = "";
			A52UsbCod = "";
			pr_default = new DataStoreProvider(context, new retornasenhausuariocripto__default(),
				new Object[][] {
					new Object[] {
					P00X02_A1022UsnDesAnot, P00X02_A59UsnNroSeq, P00X02_A52UsbCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A59UsnNroSeq ;
		private string AV8UsbCod ;
		private string AV9SenhaCriptoMd5 ;
		private string AV10IndExisteSenha ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string A1022UsnDesAnot ;
		private IDataStoreProvider pr_default ;
		private string[] P00X02_A1022UsnDesAnot ;
		private short[] P00X02_A59UsnNroSeq ;
		private string[] P00X02_A52UsbCod ;
		private IGxDataStore dsDefault ;
		private string aP0_UsbCod ;
		private string aP1_SenhaCriptoMd5 ;
		private string aP2_IndExisteSenha ;
	}

	public class retornasenhausuariocripto__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 }
			;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00X02;
				 prmP00X02 = new Object[] {
				 new Object[] {"AV8UsbCod",GXType.Char,14,0}
				};
				// The sequence number 2 is a literal in the SQL, so UsbCod, a 14-character Char,
				// is the only bound parameter.
				def= new CursorDef[] {
					 new CursorDef("P00X02", "SELECT UsnDesAnot, UsnNroSeq, UsbCod FROM EMT014 WHERE UsbCod = :AV8UsbCod and UsnNroSeq = 2 ORDER BY UsbCod, UsnNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X02 , 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// The annotation is read as a long varchar without a length limit; the width limit
				// is applied later, in executePrivate.
				case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 14);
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
					// Binds UsbCod to the :AV8UsbCod placeholder.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
