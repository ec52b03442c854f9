using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class checaseidiomaexiste : GXProcedure
	{
		public checaseidiomaexiste( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo" );
		}

		public checaseidiomaexiste( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmDscIdioma ,
							 out string aP1_ParmCodIdioma ,
							 out string aP2_ParmIndAchou )
		{
			this.AV9ParmDscIdioma = aP0_ParmDscIdioma;
			this.AV8ParmCodIdioma = "" ;
			this.AV10ParmIndAchou = "" ;
			initialize();
			executePrivate();
			aP1_ParmCodIdioma=this.AV8ParmCodIdioma;
			aP2_ParmIndAchou=this.AV10ParmIndAchou;
		}

		public string executeUdp( string aP0_ParmDscIdioma ,
								  out string aP1_ParmCodIdioma )
		{
			execute(aP0_ParmDscIdioma, out aP1_ParmCodIdioma, out aP2_ParmIndAchou);
			return AV10ParmIndAchou ;
		}

		public void executeSubmit( string aP0_ParmDscIdioma ,
								   out string aP1_ParmCodIdioma ,
								   out string aP2_ParmIndAchou )
		{
			checaseidiomaexiste objcheckseidiomaexiste;
			objcheckseidiomaexiste = new checaseidiomaexiste();
			objcheckseidiomaexiste.AV9ParmDscIdioma = aP0_ParmDscIdioma;
			objcheckseidiomaexiste.AV8ParmCodIdioma = "" ;
			objcheckseidiomaexiste.AV10ParmIndAchou = "" ;
			objcheckseidiomaexiste.context.SetSubmitInitialConfig(context);
			objcheckseidiomaexiste.initialize();
			// The lookup runs on a thread-pool thread with the caller's culture, and this call
			// returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objcheckseidiomaexiste));
			aP1_ParmCodIdioma=this.AV8ParmCodIdioma;
			aP2_ParmIndAchou=this.AV10ParmIndAchou;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((checaseidiomaexiste)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Stays "N", with the code left empty, when no row matches or the table is empty.
			AV10ParmIndAchou = "N";
			/* Using cursor P019E2 */
			pr_default.execute(0);
			// Status 101 marks the end of the result set.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A667IdiCodMarc = P019E2_A667IdiCodMarc[0];
				A668IdiDes = P019E2_A668IdiDes[0];
				A2IdiCod = P019E2_A2IdiCod[0];
				// The description side is lower-cased but not trimmed. The code side is only
				// right-trimmed, so a code match needs the stored value to equal the lower-cased,
				// trimmed input.
				if ( ( StringUtil.StrCmp(StringUtil.Lower(A668IdiDes), StringUtil.Lower(AV9ParmDscIdioma)) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( context.localUtil.Format( A667IdiCodMarc, "")), StringUtil.Lower( StringUtil.Trim( AV9ParmDscIdioma))) == 0 ) )
				{
					AV10ParmIndAchou = "S";
					AV8ParmCodIdioma = A2IdiCod;
					// Rows come ordered by IdiDes, so when several rows match, the first in
					// description order wins.
					break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections; a shared context
			// stays open for its owner.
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
			scmdbuf = "";
			P019E2_A667IdiCodMarc = new string[] {""} ;
			P019E2_A668IdiDes = new string[] {""} ;
			P019E2_A2IdiCod = new string[] {""} ;
			A667IdiCodMarc = "";
			A668IdiDes = "";
			A2IdiCod = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.checaseidiomaexiste__default(),
				new Object[][] {
					new Object[] {
					P019E2_A667IdiCodMarc, P019E2_A668IdiDes, P019E2_A2IdiCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A667IdiCodMarc ;
		private string A668IdiDes ;
		private string A2IdiCod ;
		private string AV8ParmCodIdioma ;
		private string AV9ParmDscIdioma ;
		private string AV10ParmIndAchou ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P019E2_A667IdiCodMarc ;
		private string[] P019E2_A668IdiDes ;
		private string[] P019E2_A2IdiCod ;
		private string aP1_ParmCodIdioma ;
		private string aP2_ParmIndAchou ;
	}

	// built from app/GeneXus/Programs/checaseidiomaexiste__default.cs
#if false
	public class checaseidiomaexiste__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definition is static, so it is built once and shared by all helper instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P019E2", "SELECT `IdiCodMarc`, `IdiDes`, `IdiCod` FROM `Idioma` ORDER BY `IdiDes`  ",false, true, GxErrorMask.GX_NOMASK, false, this,0,false )
				};
			}
		}

	}
#endif

}
