/*
 * Checks whether a depositary unit code exists in table T0048 and reports the outcome through an
 * error flag and a message. validaunidadedepositaria__default holds the one SELECT, binds the
 * short code, and maps the code and abbreviation columns into the P003Z2 buffers that initialize
 * registers with a DataStoreProvider. privateExecute presets the flag to "S" with a not-registered
 * message, runs the cursor, switches the flag to "N" on the first row and closes the cursor. All
 * three arguments are ref and are written back after the run.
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
	public class validaunidadedepositaria__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built once per process because def is static, so every instance shares the same
			// cursor definition.
			if ( def == null )
			{
				 Object[] prmP003Z2;
				 prmP003Z2 = new Object[] {
				new Object[] {"AV11UndCod",GXType.Int16,3,0}
				};
				 def= new CursorDef[] {
					 new CursorDef("P003Z2", "SELECT UndCod, UndNomSigl FROM T0048 WHERE UndCod = :AV11UndCod ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Z2,1, GxCacheFrequency.OFF,false,true )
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
					((string[]) buf[1])[0] = rslt.getString(2, 20);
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
					// Binds the code as a short, matching the Int16 parameter definition.
					stmt.SetParameter(1, (short)parms[0]);
					return;
			}
		}

		private static CursorDef[] def ;
	}

	public class validaunidadedepositaria : GXProcedure
	{
		public validaunidadedepositaria( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; because IsMain is false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public validaunidadedepositaria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// privateExecute overwrites the incoming TemErro and message values, so only the code acts
		/// as an input, and it is returned unchanged.
		/// </summary>
		public void execute( ref short aP0_UndCod ,
                             ref string aP1_TemErro ,
                             ref string aP2_Gx_msg )
		{
			this.AV11UndCod = aP0_UndCod;
			this.AV8TemErro = aP1_TemErro;
			this.Gx_msg = aP2_Gx_msg;
			initialize();
			privateExecute();
			aP0_UndCod=this.AV11UndCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( ref short aP0_UndCod ,
                                  ref string aP1_TemErro )
		{
			execute(ref aP0_UndCod, ref aP1_TemErro, ref aP2_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( ref short aP0_UndCod ,
                                   ref string aP1_TemErro ,
                                   ref string aP2_Gx_msg )
		{
			validaunidadedepositaria objvalidaunidadedepositaria;
			objvalidaunidadedepositaria = new validaunidadedepositaria();
			objvalidaunidadedepositaria.AV11UndCod = aP0_UndCod;
			objvalidaunidadedepositaria.AV8TemErro = aP1_TemErro;
			objvalidaunidadedepositaria.Gx_msg = aP2_Gx_msg;
			objvalidaunidadedepositaria.context.SetSubmitInitialConfig(context);
			objvalidaunidadedepositaria.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(ExecutePrivateCatch)), objvalidaunidadedepositaria);
			aP0_UndCod=this.AV11UndCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		void ExecutePrivateCatch( object stateInfo )
		{
			try
			{
				validaunidadedepositaria stateInfoAsTyped = (validaunidadedepositaria)stateInfo;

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
			// Str formats the code with width 3 and no decimals, and Trim removes the padding.
			// Code 7 therefore gives "Unidade depositária 7 sem cadastro".
			Gx_msg = "Unidade depositária " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11UndCod), 3, 0)) + " sem cadastro" ;
			/* Using cursor P003Z2 */
			pr_default.execute(0, new Object[] {AV11UndCod});
			// Status 101 means no row matched. One row is enough to clear the flag, hence the
			// break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A16UndCod = P003Z2_A16UndCod[0] ;
				A988UndNomSigl = P003Z2_A988UndNomSigl[0] ;
				AV8TemErro = "N" ;
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone run, then leaves through exitApplication.
		/// </summary>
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
			// A one-slot array: the cursor writes the fetched code into element 0.
			P003Z2_A16UndCod = new short[1] ;
			P003Z2_A988UndNomSigl = new string[] {""} ;
			A988UndNomSigl = "";
			pr_default = new DataStoreProvider(context, new validaunidadedepositaria__default(),
				new Object[][] {
					new Object[] {
					P003Z2_A16UndCod, P003Z2_A988UndNomSigl
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11UndCod ;
		private short A16UndCod ;
		private string AV8TemErro ;
		private string Gx_msg ;
		private string scmdbuf ;
		private string A988UndNomSigl ;
		private IGxDataStore dsDefault ;
		private short aP0_UndCod ;
		private string aP1_TemErro ;
		private string aP2_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private short[] P003Z2_A16UndCod ;
		private string[] P003Z2_A988UndNomSigl ;
	}

}
