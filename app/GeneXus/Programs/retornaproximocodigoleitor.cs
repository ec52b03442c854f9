/*
 * Works out the next numeric reader code by scanning every code in Emt011. It keeps the largest
 * code that has one to fourteen characters, all of them decimal digits, and returns that value
 * plus one as unpadded text. IsDigits does the character test, and execute runs initialize to
 * build the cursor before executePrivate does the scan and calls cleanup.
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
	/// Gives the code of a new reader when readers are numbered in sequence: one more than the highest
	/// reader code (Emt011) made of digits only, written without padding ("1" for the first reader).
	/// Codes with letters are the library's own and take no part in the numbering.
	/// </summary>
	public class retornaproximocodigoleitor : GXProcedure
	{
		public retornaproximocodigoleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaproximocodigoleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_UsbCod )
		{
			this.AV9UsbCod = "";
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV9UsbCod;
		}

		void executePrivate( )
		{
			// Starting at zero means an empty table, or one with no numeric codes, yields "1".
			AV8Maior = 0;
			/* Using cursor P00PC2 */
			pr_default.execute(0);
			// Every row is read. The cursor orders codes as text, where "9" sorts after "10", so
			// the largest number can be anywhere and the loop cannot stop early.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV10Codigo = StringUtil.Trim( P00PC2_A52UsbCod[0]);
				// Length is checked before IsDigits because IsDigits returns true for an empty
				// string. The 14-character cap matches the width read in getResults and the width
				// used to format the result. Example: codes "12", "003", "A7" and "9" give 12, 3,
				// skipped and 9, so the maximum is 12.
				if ( ( StringUtil.Len( AV10Codigo) > 0 ) && ( StringUtil.Len( AV10Codigo) <= 14 ) && IsDigits( AV10Codigo) && ( NumberUtil.Val( AV10Codigo, ".") > AV8Maior ) )
				{
					AV8Maior = NumberUtil.Val( AV10Codigo, ".");
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Formats the number at width 14 with no decimals and trims the padding, so a maximum
			// of 12 becomes "13".
			AV9UsbCod = StringUtil.Trim( StringUtil.Str( AV8Maior+1, 14, 0));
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
		/// Accepts only the characters '0' to '9'. Signs, spaces, decimal points and other Unicode
		/// digits make the code count as non-numeric.
		/// </summary>
		private static bool IsDigits( string s )
		{
			foreach ( char c in s )
			{
				if ( c < '0' || c > '9' )
				{
					return false;
				}
			}
			return true;
		}

		public override void initialize( )
		{
			P00PC2_A52UsbCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaproximocodigoleitor__default(),
				new Object[][] {
					new Object[] {
					P00PC2_A52UsbCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private decimal AV8Maior ;
		private string AV9UsbCod ;
		private string AV10Codigo ;
		private string[] P00PC2_A52UsbCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of retornaproximocodigoleitor: every reader code.</summary>
	public class retornaproximocodigoleitor__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PC2;
				prmP00PC2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00PC2", "SELECT UsbCod FROM Emt011 ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PC2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// The code column is read as up to 14 characters into the single slot of buffer 0.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}
	}

}
