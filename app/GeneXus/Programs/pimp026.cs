/*
 * Reads one text column of the T0048 row whose UndCod matches the input and returns it, or an
 * empty string when no row matches. executePrivate opens cursor 0 with the code, copies the first
 * row's UndCampo1L into the output and stops, then closes the cursor and runs cleanup.
 * pimp026__default supplies the SQL, binds the code as parameter 1, and fills the two buffer
 * arrays that initialize hands to the DataStoreProvider.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Mail;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pimp026 : GXProcedure
	{
		public pimp026( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors take the Default data store from the context. The parameterless
			// one also owns the context, so it closes its connections in cleanup.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pimp026(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref short aP0_UndCod ,
				out string aP1_UndCampo1Livre )
		{
			this.A16UndCod = aP0_UndCod;
			this.AV8UndCampo1Livre = "" ;
			initialize();
			executePrivate();
			// The code is passed by ref, but executePrivate never changes it, so the caller gets
			// the same value back.
			aP0_UndCod=this.A16UndCod;
			aP1_UndCampo1Livre=this.AV8UndCampo1Livre;
		}

		public string executeUdp( ref short aP0_UndCod )
		{
			execute(ref aP0_UndCod, out aP1_UndCampo1Livre);
			return AV8UndCampo1Livre ;
		}

		public void executeSubmit( ref short aP0_UndCod ,
				out string aP1_UndCampo1Livre )
		{
			pimp026 objpimp026;
			objpimp026 = new pimp026();
			objpimp026.A16UndCod = aP0_UndCod;
			objpimp026.AV8UndCampo1Livre = "" ;
			objpimp026.context.SetSubmitInitialConfig(context);
			objpimp026.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )) ,objpimp026);
			aP0_UndCod=this.A16UndCod;
			aP1_UndCampo1Livre=this.AV8UndCampo1Livre;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimp026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8UndCampo1Livre = "";
			/* Using cursor P005D2 */
			pr_default.execute(0, new Object[] {A16UndCod});
			// Status 101 from the provider ends the loop, so when no row matches, the output keeps
			// the empty string set above.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A984UndCampo1L = P005D2_A984UndCampo1L[0];
				AV8UndCampo1Livre = A984UndCampo1L;
				// Only the first fetched row is used.
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup()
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
			P005D2_A16UndCod = new short[1] ;
			P005D2_A984UndCampo1L = new string[] {""} ;
			A984UndCampo1L = "";
			// The buffer arrays are listed in the order getResults fills buf[0] and buf[1]. Each
			// has a single slot, which is overwritten for each fetched row.
			pr_default = new DataStoreProvider(context, new pimp026__default(),
				new Object[][] {
					new Object[] {
					P005D2_A16UndCod, P005D2_A984UndCampo1L
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A16UndCod ;
		private string AV8UndCampo1Livre ;
		private string scmdbuf ;
		private string A984UndCampo1L ;
		private IGxDataStore dsDefault ;
		private short aP0_UndCod ;
		private IDataStoreProvider pr_default ;
		private short[] P005D2_A16UndCod ;
		private string[] P005D2_A984UndCampo1L ;
		private string aP1_UndCampo1Livre ;
	}

	public class pimp026__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// The field is static, so the cursor definition is built once, on the first getCursors
		/// call, and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null)
			 {
				 Object[] prmP005D2;
				 prmP005D2 = new Object[] {
				new Object[] {"UndCod",GXType.Int16,3,0}
				};
				def = new CursorDef[] {
					new CursorDef("P005D2", "SELECT UndCod, UndCampo1L FROM T0048 WHERE UndCod = :UndCod ORDER BY UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005D2,1, GxCacheFrequency.OFF ,false,true )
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
						 ((short[]) buf[0])[0] = rslt.getShort(1);
						 ((string[]) buf[1])[0] = rslt.getString(2, 100);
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
						 // The single :UndCod placeholder is bound from parms[0] as a 16-bit
						 // integer, matching the Int16 declaration in cursorDefinitions.
						 stmt.SetParameter(1, (short)parms[0]);
						 return;
			}
		}

	}

}
