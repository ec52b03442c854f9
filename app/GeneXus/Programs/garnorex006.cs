/*
 * Checks a keyword's unaccented text for duplicates. The procedure passes the text and the
 * keyword's own number to one parameterized cursor, and any row it fetches means another keyword
 * already uses that text. The first two ref parameters come back unchanged. The flag is reset to
 * "N" on every call, so its incoming value has no effect.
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
	/// Tells whether a keyword's unaccented form is already held by another keyword of T0032:
	/// the flag comes back "S" when some other number has the same PchDesSemA, else "N". tmit009
	/// refuses a new keyword that gets "S" ("Palavra-chave, sem acentuação, duplicada").
	/// </summary>
	public class garnorex006 : GXProcedure
	{
		public garnorex006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex006( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All three parameters are ref, but only aP2_IndPch is changed by the call.
		/// </summary>
		public void execute( ref string aP0_PchDesSemA ,
		                     ref int aP1_PchNro ,
		                     ref string aP2_IndPch )
		{
			this.AV8PchDesSemA = aP0_PchDesSemA;
			this.AV9PchNro = aP1_PchNro;
			this.AV10IndPch = aP2_IndPch;
			initialize();
			executePrivate();
			aP0_PchDesSemA=this.AV8PchDesSemA;
			aP1_PchNro=this.AV9PchNro;
			aP2_IndPch=this.AV10IndPch;
		}

		void executePrivate( )
		{
			// "N" is the result unless the cursor finds a row.
			AV10IndPch = "N";
			/* Using cursor P00G62 */
			pr_default.execute(0, new Object[] {AV8PchDesSemA, AV9PchNro});
			// Any row other than status 101 (no row) means a duplicate. The fetched number itself
			// is not used.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV10IndPch = "S";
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
			// The one-element buffer receives the fetched number, and the provider needs it even
			// though only the fetch status is read.
			P00G62_A130PchNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex006__default(),
				new Object[][] {
					new Object[] {
					P00G62_A130PchNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV9PchNro ;
		private string AV8PchDesSemA ;
		private string AV10IndPch ;
		private int[] P00G62_A130PchNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of garnorex006: another keyword with the same unaccented form.</summary>
	public class garnorex006__default : DataStoreHelperBase, IDataStoreHelper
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
				// These use @-named placeholders with SqlDbType: text as Char 250 and number as
				// Int.
				Object[] prmP00G62;
				prmP00G62 = new Object[] {
				new Object[] {"@PchDesSemA",SqlDbType.Char,250,0} ,
				new Object[] {"@PchNro",SqlDbType.Int,6,0}
				};
				// Only whether a first row exists matters, so one row is enough.
				def= new CursorDef[] {
					new CursorDef("P00G62", "SELECT PchNro FROM T0032 WHERE PchDesSemA = @PchDesSemA AND PchNro <> @PchNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G62,1, GxCacheFrequency.OFF ,false,true )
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

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// Bound by position: 1 is the text and 2 is the number excluded from the search.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}
	}

}
