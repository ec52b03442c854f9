/*
 * Looks up a document type code in table T0001 and returns two three-character codes stored with
 * it, TidCodDici and TidCodArti. execute stores the input in A1TidCod, and initialize creates the
 * data-store provider wired to the helper class below. executePrivate then opens the single
 * cursor, keeps the first row and closes it. When no row matches, both outputs stay empty;
 * executeUdp returns the second code and passes the first through its out parameter.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

using GeneXus.Programs;
namespace GeneXus.Programs {
	public class retornacodigodicionariomarcdotipodocumento : GXProcedure
	{
		/// <summary>
		/// Standalone entry: own context and data stores with IsMain set, so cleanup closes the
		/// connections.
		/// </summary>
		public retornacodigodicionariomarcdotipodocumento( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry on the caller's context; with IsMain false, its connections are left open.
		/// </summary>
		public retornacodigodicionariomarcdotipodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TidCod ,
                           out string aP1_TidCodDicionarioMarc ,
                           out string aP2_TidCodArtigosDicionarioMarc )
		{
			this.A1TidCod = aP0_TidCod;
			this.AV10TidCodDicionarioMarc = "" ;
			this.AV9TidCodArtigosDicionarioMarc = "" ;
			initialize();
			executePrivate();
			aP1_TidCodDicionarioMarc=this.AV10TidCodDicionarioMarc;
			aP2_TidCodArtigosDicionarioMarc=this.AV9TidCodArtigosDicionarioMarc;
		}

		public string executeUdp( string aP0_TidCod ,
                                out string aP1_TidCodDicionarioMarc )
		{
			execute(aP0_TidCod, out aP1_TidCodDicionarioMarc, out aP2_TidCodArtigosDicionarioMarc);
			return AV9TidCodArtigosDicionarioMarc ;
		}

		public void executeSubmit( string aP0_TidCod ,
                                 out string aP1_TidCodDicionarioMarc ,
                                 out string aP2_TidCodArtigosDicionarioMarc )
		{
			retornacodigodicionariomarcdotipodocumento objretornacodigodicionariomarcdotipodocumento;
			objretornacodigodicionariomarcdotipodocumento = new retornacodigodicionariomarcdotipodocumento();
			objretornacodigodicionariomarcdotipodocumento.A1TidCod = aP0_TidCod;
			objretornacodigodicionariomarcdotipodocumento.AV10TidCodDicionarioMarc = "" ;
			objretornacodigodicionariomarcdotipodocumento.AV9TidCodArtigosDicionarioMarc = "" ;
			objretornacodigodicionariomarcdotipodocumento.context.SetSubmitInitialConfig(context);
			objretornacodigodicionariomarcdotipodocumento.initialize();
			// Runs executePrivateCatch with the new instance as its state, so the lookup fills
			// that instance's fields rather than this one's.
			Submit( executePrivateCatch,objretornacodigodicionariomarcdotipodocumento);
			aP1_TidCodDicionarioMarc=this.AV10TidCodDicionarioMarc;
			aP2_TidCodArtigosDicionarioMarc=this.AV9TidCodArtigosDicionarioMarc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornacodigodicionariomarcdotipodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Cleared first so that a missing row yields two empty strings.
			AV10TidCodDicionarioMarc = "";
			AV9TidCodArtigosDicionarioMarc = "";
			/* Using cursor P005W2 */
			pr_default.execute(0, new Object[] {A1TidCod});
			// The loop runs while the cursor status is not 101, which this code uses as its
			// end-of-rows test.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is used: the loop breaks after copying it, even if several
				// rows share the code.
				A939TidCodDici = P005W2_A939TidCodDici[0];
				A938TidCodArti = P005W2_A938TidCodArti[0];
				AV10TidCodDicionarioMarc = A939TidCodDici;
				AV9TidCodArtigosDicionarioMarc = A938TidCodArti;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closed explicitly because the loop leaves by break before reaching the end of rows.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P005W2_A1TidCod = new string[] {""} ;
			P005W2_A939TidCodDici = new string[] {""} ;
			P005W2_A938TidCodArti = new string[] {""} ;
			A939TidCodDici = "";
			A938TidCodArti = "";
			// The inner array lists cursor 0's buffers in the order getResults fills buf slots 0,
			// 1 and 2, so changing either order swaps the returned codes.
			pr_default = new DataStoreProvider(context, new retornacodigodicionariomarcdotipodocumento__default(),
				new Object[][] {
					new Object[] {P005W2_A1TidCod, P005W2_A939TidCodDici, P005W2_A938TidCodArti}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A939TidCodDici ;
		private string A938TidCodArti ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P005W2_A1TidCod ;
		private string[] P005W2_A939TidCodDici ;
		private string[] P005W2_A938TidCodArti ;
		private string A1TidCod ;
		private string AV9TidCodArtigosDicionarioMarc ;
		private string AV10TidCodDicionarioMarc ;
		private string aP1_TidCodDicionarioMarc ;
		private string aP2_TidCodArtigosDicionarioMarc ;
	}

	/// <summary>
	/// Data-store helper for the lookup: defines the one parameterised select, copies its three
	/// columns into the buffers and binds the code parameter.
	/// </summary>
	public class retornacodigodicionariomarcdotipodocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP005W2;
				 prmP005W2 = new Object[] {
				new Object[] {"TidCod", GXType.NChar,3,0}
				};
				// The TidCod parameter is declared as a 3-character NChar, matching the value
				// bound in setParameters.
				def= new CursorDef[] {
					new CursorDef("P005W2", "SELECT TidCod, TidCodDici, TidCodArti FROM T0001 WHERE TidCod = :TidCod ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005W2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// All three columns are read as 3 characters, the width the outputs carry.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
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
						// SetParameterChar binds the input code to the :TidCod placeholder.
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
