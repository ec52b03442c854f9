/*
 * Reads setting CLASLEITOR through a parameterised cursor and splits its trimmed content at the
 * first slash into a field name and a subfield name. execute clears both outputs and calls
 * initialize, which binds the provider to the helper's cursor and two one-slot arrays.
 * executePrivate passes the code, reads slot 0 when the status is not 101, splits the value,
 * closes the cursor and cleans up. In the helper, setParameters binds the code passed here, and
 * getResults fills the arrays.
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
	/// Returns the two names of the readers' classification, e.g. "Local de trabalho/Setor" gives the
	/// field "Local de trabalho" and the subfield "Setor" (setting CLASLEITOR; without a slash the
	/// subfield is empty).
	/// </summary>
	public class retornaconfiguracaoclasleitor : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: it gets its own context and data stores and is marked main, so
		/// cleanup closes the connections.
		/// </summary>
		public retornaconfiguracaoclasleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Entry from another program: it shares that context, and cleanup leaves those connections
		/// open.
		/// </summary>
		public retornaconfiguracaoclasleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ValorCampo ,
		                     out string aP1_ValorSubcampo )
		{
			this.AV8ValorCampo = "";
			this.AV9ValorSubcampo = "";
			initialize();
			executePrivate();
			aP0_ValorCampo=this.AV8ValorCampo;
			aP1_ValorSubcampo=this.AV9ValorSubcampo;
		}

		void executePrivate( )
		{
			// Cleared here, so a status of 101 returns two empty strings.
			AV8ValorCampo = "";
			AV9ValorSubcampo = "";
			/* Using cursor P00CL2 */
			pr_default.execute(0, new Object[] {"CLASLEITOR"});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV10CfgValCont = StringUtil.Trim( P00CL2_A527CfgValCont[0]);
				// StringSearch returns the 1-based position of the first slash, searching from
				// character 1; the check below treats 0 as no slash.
				AV11Pos = StringUtil.StringSearch( AV10CfgValCont, "/", 1);
				if ( AV11Pos > 0 )
				{
					// For example, in "Local de trabalho/Setor" the slash is at position 18, so
					// characters 1 to 17 give "Local de trabalho" and the characters from 19 on
					// give "Setor". The length passed is the whole string's length, which is
					// enough to take the rest. With "A/B/C" only the first slash splits the value,
					// giving field "A" and subfield "B/C".
					AV8ValorCampo = StringUtil.Trim( StringUtil.Substring( AV10CfgValCont, 1, AV11Pos-1));
					AV9ValorSubcampo = StringUtil.Trim( StringUtil.Substring( AV10CfgValCont, AV11Pos+1, StringUtil.Len( AV10CfgValCont)));
				}
				else
				{
					// Without a slash, the whole trimmed value becomes the field and the subfield
					// stays empty.
					AV8ValorCampo = AV10CfgValCont;
				}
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
			P00CL2_A527CfgValCont = new string[] {""};
			P00CL2_A526CfgCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaconfiguracaoclasleitor__default(),
				new Object[][] {
					new Object[] {
					P00CL2_A527CfgValCont, P00CL2_A526CfgCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8ValorCampo ;
		private string AV9ValorSubcampo ;
		private string AV10CfgValCont ;
		private int AV11Pos ;
		private string[] P00CL2_A527CfgValCont ;
		private string[] P00CL2_A526CfgCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The cursor of retornaconfiguracaoclasleitor: the setting of the given code.
	/// </summary>
	public class retornaconfiguracaoclasleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions and wraps the single one in a ForEachCursor; index 0 is the
		/// cursor that the procedure opens.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CL2;
				// One VarChar parameter, 11 wide, for the code; "CLASLEITOR" has 10 characters, so
				// it fits.
				prmP00CL2 = new Object[] {
				new Object[] {"@CfgCod",SqlDbType.VarChar,11,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00CL2", "SELECT CfgValCont, CfgCod FROM GST017 WHERE CfgCod = @CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// The column order must match the arrays in the procedure's initialize: the
				// content, up to 150 characters, goes into buf[0], and the code, up to 11, goes
				// into buf[1].
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 150);
					((String[]) buf[1])[0] = rslt.getString(2, 11);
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
					// Binds parms[0], the code given in the procedure's execute call, to @CfgCod.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
