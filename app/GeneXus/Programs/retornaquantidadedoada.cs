/*
 * Reads the text of the T0101 field coded 'QTD-EXEMPL' for one donation record and item, and
 * returns it as a short. With no matching row the result stays 0. execute stores the inputs and
 * initialize builds the provider around the one-element buffer the cursor fills. executePrivate
 * opens the cursor, reads only its first row and closes it. cleanup closes connections only when
 * this object created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The number of copies given in one item of a donation (timt096's item quantity): the value of the item's
	/// "QTD-EXEMPL" field (T0101, as pimp071 writes it) read as a number; 0 when the item has no such field.
	/// </summary>
	public class retornaquantidadedoada : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and marks itself main, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public retornaquantidadedoada( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Called from another program: shares the caller's context, and IsMain false leaves the
		/// caller's connections open on cleanup.
		/// </summary>
		public retornaquantidadedoada( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_RdoNroSequ ,
		                     short aP1_RdiNroSequ ,
		                     out short aP2_QtdDoada )
		{
			this.AV8RdoNroSequ = aP0_RdoNroSequ;
			this.AV9RdiNroSequ = aP1_RdiNroSequ;
			// Set before initialize and executePrivate, so a call that finds no row returns 0
			// rather than a value from an earlier call.
			this.AV10QtdDoada = 0;
			initialize();
			executePrivate();
			aP2_QtdDoada=this.AV10QtdDoada;
		}

		void executePrivate( )
		{
			// Values are passed in the order of the SQL parameters, RdoNroSequ then RdiNroSequ;
			// their boxed types int and short match the ParDef types.
			pr_default.execute(0, new Object[] {AV8RdoNroSequ, AV9RdiNroSequ});
			// Status 101 is what the provider reports when the cursor has no row; only when a row
			// exists is the text parsed.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// NumberUtil.Val parses the text with '.' as the decimal separator before the cast
				// to short; a stored "12" gives 12.
				AV10QtdDoada = (short)(NumberUtil.Val( P005M2_A1091RicValCont[0], "."));
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			// The buffer getResults writes into; element 0 holds the fetched text and starts
			// empty.
			P005M2_A1091RicValCont = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaquantidadedoada__default(),
				new Object[][] {
					new Object[] {
					P005M2_A1091RicValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8RdoNroSequ ;
		private short AV9RdiNroSequ ;
		private short AV10QtdDoada ;
		private string[] P005M2_A1091RicValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of retornaquantidadedoada: the quantity field of a donation item.</summary>
	public class retornaquantidadedoada__default : DataStoreHelperBase, IDataStoreHelper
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
				// The two parameters go in the SQL's order; the field code is fixed in the SQL
				// text, so only the sequence numbers vary between calls.
				Object[] prmP005M2 = new Object[] {new ParDef("RdoNroSequ",GXType.Int32,8,0) ,new ParDef("RdiNroSequ",GXType.Int16,4,0)};
				def= new CursorDef[] {
					new CursorDef("P005M2", "SELECT RicValCont FROM T0101 WHERE RdoNroSequ = @RdoNroSequ AND RdiNroSequ = @RdiNroSequ AND RicCodCamp = 'QTD-EXEMPL'", false, GxErrorMask.GX_NOMASK, false, this,prmP005M2,1, GxCacheFrequency.OFF ,false,true )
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
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
			}
		}
	}
}
