/*
 * Deletes the rows of table T0098 whose DinCodTabe and DinNroDocu equal the two values passed in,
 * then commits. The procedure class copies the inputs into fields, runs and closes the helper
 * class's single delete cursor, and commits in cleanup. Cleanup then closes the cursors and, when
 * the object owns its context, the connections. Nothing is returned to the caller.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class apagadocumentodavisao : GXProcedure
	{
		public apagadocumentodavisao( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public apagadocumentodavisao( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_DinCodTabela ,
                           int aP1_DinNroDocumento )
		{
			this.AV8DinCodTabela = aP0_DinCodTabela;
			this.AV9DinNroDocumento = aP1_DinNroDocumento;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_DinCodTabela ,
                                 int aP1_DinNroDocumento )
		{
			apagadocumentodavisao objapagadocumentodavisao;
			// A fresh instance with its own context does the work, so the delete and its commit
			// run apart from the caller's context, and the call returns before they finish.
			objapagadocumentodavisao = new apagadocumentodavisao();
			objapagadocumentodavisao.AV8DinCodTabela = aP0_DinCodTabela;
			objapagadocumentodavisao.AV9DinNroDocumento = aP1_DinNroDocumento;
			objapagadocumentodavisao.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objapagadocumentodavisao.executePrivateCatch ));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P014H2 */
			pr_default.execute(0, new Object[] {AV8DinCodTabela, AV9DinNroDocumento});
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			// Committing here makes the delete permanent on every run, whether this object owns
			// its context or shares a caller's.
			context.CommitDataStores("ApagaDocumentoDaVisao");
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
			pr_default = new DataStoreProvider(context, new apagadocumentodavisao__default(),
				new Object[][] {
						new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private int AV9DinNroDocumento ;
		private string AV8DinCodTabela ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class apagadocumentodavisao__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1] ;
			cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP014H2;
				 prmP014H2 = new Object[] {
				new Object[] {"AV8DinCodTabela",OracleDbType.Char,1,0} ,
				new Object[] {"AV9DinNroDocumento",OracleDbType.Int32,7,0}
				} ;
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P014H2", "DELETE FROM T0098  WHERE DinCodTabe = :AV8DinCodTabela and DinNroDocu = :AV9DinNroDocumento", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP014H2)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					// parms[1] must be a boxed int, matching AV9DinNroDocumento; any other numeric
					// type fails the cast.
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
