/*
 * Looks up one configuration row in GST017 by its code and returns its content, or an empty string
 * when no row matches. executePrivate opens cursor P000Q2 through pr_default, copies the first
 * row's content, then closes the cursor. pgsp019__default defines that cursor's SQL and binds the
 * code as a 10-character parameter. It also copies each row's columns into the one-element arrays
 * that initialize registers with pr_default.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class pgsp019 : GXProcedure
	{
		public pgsp019()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp019(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute(ref string aP0_CfgCod, ref string aP1_CfgValConteudo)
		{
			this.AV8CfgCod = aP0_CfgCod;
			this.AV9CfgValConteudo = aP1_CfgValConteudo;
			initialize();
			executePrivate();
			aP0_CfgCod = this.AV8CfgCod;
			aP1_CfgValConteudo = this.AV9CfgValConteudo;
		}

		/// <summary>
		/// Function-style entry point that returns the looked-up content directly instead of
		/// through a ref parameter.
		/// </summary>
		public string executeUdp(ref string aP0_CfgCod)
		{
			execute(ref aP0_CfgCod, ref aP1_CfgValConteudo);
			return AV9CfgValConteudo ;
		}

		public void executeSubmit(ref string aP0_CfgCod, ref string aP1_CfgValConteudo)
		{
			pgsp019 objpgsp019;
			objpgsp019 = new pgsp019();
			objpgsp019.AV8CfgCod = aP0_CfgCod;
			objpgsp019.AV9CfgValConteudo = aP1_CfgValConteudo;
			objpgsp019.context.SetSubmitInitialConfig(context);
			objpgsp019.initialize();
			Submit( executePrivateCatch,objpgsp019);
			aP0_CfgCod = this.AV8CfgCod;
			aP1_CfgValConteudo = this.AV9CfgValConteudo;
		}

		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pgsp019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			// Cleared first so a code with no matching row yields an empty string rather than the
			// caller's input.
			AV9CfgValConteudo = "";
			/* Using cursor P000Q2 */
			pr_default.execute(0, new Object[] {AV8CfgCod});
			// Status 101 ends the loop when there are no more rows; the break keeps only the first
			// row found.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A158CfgCod = P000Q2_A158CfgCod[0];
				A425CfgValCont = P000Q2_A425CfgValCont[0];
				AV9CfgValConteudo = A425CfgValCont;
				break;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P000Q2_A158CfgCod = new string[] {""} ;
			P000Q2_A425CfgValCont = new string[] {""} ;
			A158CfgCod = "";
			A425CfgValCont = "";
			// The arrays passed here are the buffers that getResults fills, so P000Q2_* hold the
			// current row after each execute.
			pr_default = new DataStoreProvider(context, new pgsp019__default(),
				new Object[][] {
					new Object[] {
					P000Q2_A158CfgCod, P000Q2_A425CfgValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8CfgCod ;
		private string AV9CfgValConteudo ;
		private string scmdbuf ;
		private string A158CfgCod ;
		private string A425CfgValCont ;
		private IGxDataStore dsDefault ;
		private string aP0_CfgCod ;
		private string aP1_CfgValConteudo ;
		private IDataStoreProvider pr_default ;
		private string[] P000Q2_A158CfgCod ;
		private string[] P000Q2_A425CfgValCont ;
	}

	public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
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
			// The cursor definitions are static and built only once, on the first getCursors call,
			// then shared by every instance.
			if ( def == null )
			{
				Object[] prmP000Q2 ;
				prmP000Q2 = new Object[] {
				new Object[] {"AV8CfgCod",GXType.Char,10,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P000Q2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2, 1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				// The code column is read as 10 characters and the content column as up to 150.
				case 0:
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 150);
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
					// Binds the requested code to the single :AV8CfgCod placeholder in the WHERE
					// clause.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
