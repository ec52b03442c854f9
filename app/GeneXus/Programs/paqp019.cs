/*
 * Reads, for one purchase request number, the payment condition stored on the quotation flagged as
 * selected, and returns it through the second ref argument. execute copies the arguments into
 * fields, initialize builds the result buffer and the cursor provider around paqp019__default, and
 * executePrivate runs the single query, copies the first row's value and calls cleanup. The array
 * handed to the provider in initialize is the same one getResults writes into, which is how the
 * row value reaches the procedure.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The payment condition of a purchase request: the one (Aqt004.CdpCod) of its selected quotation
	/// (SctIndSele "S"); 0 when no quotation of the request is selected. timt036 compares it with its order's.
	/// </summary>
	public class paqp019 : GXProcedure
	{
		/// <summary>
		/// Standalone run: it builds its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public paqp019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Run inside a caller's context: IsMain stays false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public paqp019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_SlcNro ,
		                     ref short aP1_CdpCodSele )
		{
			this.AV8SlcNro = aP0_SlcNro;
			this.AV9CdpCodSele = aP1_CdpCodSele;
			initialize();
			executePrivate();
			aP0_SlcNro=this.AV8SlcNro;
			aP1_CdpCodSele=this.AV9CdpCodSele;
		}

		void executePrivate( )
		{
			// The result is reset first, so when the cursor reports status 101 the caller gets 0
			// whatever value it passed in.
			AV9CdpCodSele = 0;
			/* Using cursor P00Q192 */
			pr_default.execute(0, new Object[] {AV8SlcNro});
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is read, so, given the ORDER BY, if several quotations of the
				// request were marked 'S' the one with the lowest SctNro would win; the int column
				// is narrowed to short.
				AV9CdpCodSele = (short)(P00Q192_A149CdpCod[0]);
			}
			pr_default.close(0);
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

		public override void initialize( )
		{
			P00Q192_A149CdpCod = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.paqp019__default(),
				new Object[][] {
					new Object[] {
					P00Q192_A149CdpCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8SlcNro ;
		private short AV9CdpCodSele ;
		private int[] P00Q192_A149CdpCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of paqp019: the payment condition of the request's selected quotation.</summary>
	public class paqp019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00Q192;
				prmP00Q192 = new Object[] {
				new Object[] {"@SlcNro",SqlDbType.Int,6,0}
				};
				// COALESCE turns a selected quotation with no condition into 0, the same value
				// returned when no quotation is selected.
				def= new CursorDef[] {
					new CursorDef("P00Q192", "SELECT COALESCE(CdpCod, 0) FROM Aqt004 WHERE SlcNro = @SlcNro and SctIndSele = 'S' ORDER BY SlcNro, SctNro ", false, GxErrorMask.GX_NOMASK, false, this,prmP00Q192,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes into the single slot of the buffer paqp019.initialize
					// registered for cursor 0.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}
	}
}
