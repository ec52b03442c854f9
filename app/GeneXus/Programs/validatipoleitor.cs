/*
 * Checks whether a reader type code exists in table Emt010 and reports the outcome through an
 * error flag and a message. validatipoleitor__default defines the single parameterised SELECT and
 * maps its parameter and columns. initialize registers the P00JS2 buffer arrays with a
 * DataStoreProvider, and privateExecute runs the cursor, reads at most one row and closes it. The
 * flag starts as "S" with a not-registered message and is switched to "N" only when a row comes
 * back.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
namespace GeneXus.Programs {
	/// <summary>
	/// Data-store helper for the provider: it supplies the cursors, binds parameters through
	/// setParameters and copies each fetched row into the buffers through getResults.
	/// </summary>
	public class validatipoleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the definition is built on the first call and reused by every
			// later instance.
			if ( def == null )
			{
				 Object[] prmP00JS2;
				 prmP00JS2 = new Object[] {
				new Object[] {"AV9TiuCod",GXType.Char,3,0}
				};
				 def= new CursorDef[] {
					 new CursorDef("P00JS2", "SELECT TiuCod, TiuDes FROM Emt010 WHERE TiuCod = :AV9TiuCod ORDER BY TiuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JS2,1, GxCacheFrequency.OFF,false,true )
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
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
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
					// Binds the code as a fixed-length char, matching the Char 3 parameter
					// definition.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

		private static CursorDef[] def ;
	}

	public class validatipoleitor : GXProcedure
	{
		public validatipoleitor( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validatipoleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TiuCod ,
                             out string aP1_TemErro ,
                             out string aP2_Mensagem )
		{
			this.AV9TiuCod = aP0_TiuCod;
			this.AV8TemErro = "" ;
			this.AV10Mensagem = "" ;
			initialize();
			privateExecute();
			aP1_TemErro=this.AV8TemErro;
			aP2_Mensagem=this.AV10Mensagem;
		}

		/// <summary>
		/// Returns the message and hands the flag back through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_TiuCod ,
                                  out string aP1_TemErro )
		{
			execute(aP0_TiuCod, out aP1_TemErro, out aP2_Mensagem);
			return AV10Mensagem ;
		}

		public void executeSubmit( string aP0_TiuCod ,
                                   out string aP1_TemErro ,
                                   out string aP2_Mensagem )
		{
			validatipoleitor objvalidatipoleitor;
			objvalidatipoleitor = new validatipoleitor();
			objvalidatipoleitor.AV9TiuCod = aP0_TiuCod;
			objvalidatipoleitor.AV8TemErro = "" ;
			objvalidatipoleitor.AV10Mensagem = "" ;
			objvalidatipoleitor.context.SetSubmitInitialConfig(context);
			objvalidatipoleitor.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(ExecutePrivateCatch)), objvalidatipoleitor);
			aP1_TemErro=this.AV8TemErro;
			aP2_Mensagem=this.AV10Mensagem;
		}

		void ExecutePrivateCatch( object stateInfo )
		{
			try
			{
				validatipoleitor stateInfoAsTyped = (validatipoleitor)stateInfo;

				stateInfoAsTyped.privateExecute();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design",e);
			}
		}

		void privateExecute( )
		{
			AV8TemErro = "S" ;
			// The message is left in place even when the code is found, so callers must read
			// TemErro to know the result.
			AV10Mensagem = "Tipo de leitor " + AV9TiuCod + " sem cadastro" ;
			/* Using cursor P00JS2 */
			pr_default.execute(0, new Object[] {AV9TiuCod});
			// Status 101 marks the end of the result set. The break stops after the first row,
			// since only existence matters.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A51TiuCod = P00JS2_A51TiuCod[0] ;
				A956TiuDes = P00JS2_A956TiuDes[0] ;
				AV8TemErro = "N" ;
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
			P00JS2_A51TiuCod = new string[] {""} ;
			P00JS2_A956TiuDes = new string[] {""} ;
			A51TiuCod = "";
			A956TiuDes = "";
			// The order of the inner array must match the buf indices used in getResults.
			pr_default = new DataStoreProvider(context, new validatipoleitor__default(),
				new Object[][] {
					new Object[] {
					P00JS2_A51TiuCod, P00JS2_A956TiuDes
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV9TiuCod ;
		private string AV10Mensagem ;
		private string AV8TemErro ;
		private string scmdbuf ;
		private string A51TiuCod ;
		private string A956TiuDes ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00JS2_A51TiuCod ;
		private string[] P00JS2_A956TiuDes ;
		private string aP1_TemErro ;
		private string aP2_Mensagem ;
	}

}
