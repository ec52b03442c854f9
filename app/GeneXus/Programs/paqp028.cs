/*
 * Adds up the receipt quantities recorded in Aqt005 for one purchase request and returns the total
 * through the second ref argument. The flow follows the other procedures: execute copies the
 * arguments, initialize wires the int buffer to paqp028__default, and executePrivate reads the
 * single aggregate row and calls cleanup.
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
	/// The number of copies received for a purchase request: the sum of the quantities of its receipts
	/// (Aqt005.SlbQtd); 0 before any receipt. timt034 shows it as "Qtd. exemplares recebidos".
	/// </summary>
	public class paqp028 : GXProcedure
	{
		public paqp028( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public paqp028( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_SlcNro ,
		                     ref int aP1_SlcQtdRecebida )
		{
			this.AV8SlcNro = aP0_SlcNro;
			this.AV9SlcQtdRecebida = aP1_SlcQtdRecebida;
			initialize();
			executePrivate();
			aP0_SlcNro=this.AV8SlcNro;
			aP1_SlcQtdRecebida=this.AV9SlcQtdRecebida;
		}

		void executePrivate( )
		{
			// The total is reset first, so any value passed in by the caller is discarded.
			AV9SlcQtdRecebida = 0;
			/* Using cursor P00Q282 */
			pr_default.execute(0, new Object[] {AV8SlcNro});
			// If the cursor reports status 101, the 0 set above is returned.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// For example, receipts of 3 and 2 copies give 5.
				AV9SlcQtdRecebida = P00Q282_A1SlbQtd[0];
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
			P00Q282_A1SlbQtd = new int[1];
			// P00Q282_A1SlbQtd is the array that getResults fills for cursor 0; paqp028 reads
			// element 0 of it after execute.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.paqp028__default(),
				new Object[][] {
					new Object[] {
					P00Q282_A1SlbQtd
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8SlcNro ;
		private int AV9SlcQtdRecebida ;
		private int[] P00Q282_A1SlbQtd ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of paqp028: the copies received for the request.</summary>
	public class paqp028__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00Q282;
				prmP00Q282 = new Object[] {
				new Object[] {"@SlcNro",SqlDbType.Int,6,0}
				};
				// COALESCE turns the NULL that SUM gives over no receipts into 0, and the total is
				// read back as int.
				def= new CursorDef[] {
					new CursorDef("P00Q282", "SELECT COALESCE(SUM(SlbQtd), 0) FROM Aqt005 WHERE SlcNro = @SlcNro ", false, GxErrorMask.GX_NOMASK, false, this,prmP00Q282,1, GxCacheFrequency.OFF ,false,true )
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
						return;
			}
		}
	}
}
