/*
 * Ensures table MAT013 has a row for a given AtdNro, inserting one with default values when none
 * exists. executePrivate first gets a default value from retornacampo008padraoautoridades, then
 * runs cursor 0 to look for the row. If none is found, it runs cursor 1 to insert the row and
 * marks MAT013 as changed in the smart cache. The pmap057__default helper supplies the SQL,
 * parameter binding and result mapping for both cursors, indexed 0 and 1 in the same order
 * throughout. cleanup commits the data stores and, for a standalone instance, closes connections.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Rest;
using GeneXus.XML;
using System;
using System.Threading;
using System.Data;
namespace GeneXus.Programs {
	public class pmap057 : GXProcedure
	{
		public pmap057( )
		{
			context = new GxContext( ) ;

			DataStoreUtil.LoadDataStores(context);
			// dsDefault is used after the insert to mark MAT013 as changed in its smart cache.
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap057( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_AtdNro )
		{
			this.AV8AtdNro = aP0_AtdNro;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV8AtdNro;
		}

		/// <summary>
		/// Runs execute on the aP0_AtdNro field; executePrivate never assigns AV8AtdNro, so the
		/// value returned is the one passed in.
		/// </summary>
		public int executeUdp( )
		{
			execute(ref aP0_AtdNro);
			return AV8AtdNro;
		}

		/// <summary>
		/// Runs a new instance on the thread pool without waiting; the by-reference number is set
		/// from this instance's AV8AtdNro.
		/// </summary>
		public void executeSubmit( ref int aP0_AtdNro )
		{
			pmap057 objpmap057;
			objpmap057 = new pmap057();
			objpmap057.AV8AtdNro = aP0_AtdNro;
			objpmap057.context.SetSubmitInitialConfig(context);
			objpmap057.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap057);
			aP0_AtdNro=this.AV8AtdNro;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap057)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}
		void executePrivate( )
		{
			// The default is fetched before the lookup, even when the row turns out to exist and
			// the value goes unused.
			new retornacampo008padraoautoridades(context ).execute( out  AV12ValDefault008) ;
			AV13IndExiste = "N";
			/* Using cursor P00SP2 */
			pr_default.execute(0, new Object[] {AV8AtdNro});
			// Status 101 ends the loop when no row matched; on a match the values are copied, the
			// flag becomes S, and the break stops after the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A255AtdNro = P00SP2_A255AtdNro[0];
				A258AtdIndRote = P00SP2_A258AtdIndRote[0];
				AV13IndExiste = "S";
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV13IndExiste, "N") == 0 )
			{
				A255AtdNro = AV8AtdNro;
				A258AtdIndRote = "N";
				// Only a missing row is inserted; the value column gets the fetched default, the
				// flag gets N, and the remaining text columns get a single space.
				A381AtdValCamp = AV12ValDefault008;
				A380AtdDesIden = " ";
				A257AtdValOrde = " ";
				A256AtdCodCamp = " ";
				A379AtdCampo1L = " ";
				/* Using cursor P00SP3 */
				pr_default.execute(1, new Object[] {A255AtdNro, A380AtdDesIden, A257AtdValOrde, A256AtdCodCamp, A381AtdValCamp, A258AtdIndRote, A379AtdCampo1L});
				pr_default.close(1);
				// The cache is marked updated right after the insert, whatever status the insert
				// returned.
				dsDefault.SmartCacheProvider.SetUpdated("MAT013");
				// Insert status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
				// clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Data stores are committed before cursors and connections are closed, so the insert
			// is committed within cleanup.
			context.CommitDataStores("pmap057",pr_default);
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
			AV12ValDefault008 = "";
			AV13IndExiste = "";
			scmdbuf = "";
			P00SP2_A255AtdNro = new int[1] ;
			P00SP2_A258AtdIndRote = new string[] {""} ;
			A258AtdIndRote = "";
			A381AtdValCamp = "";
			A380AtdDesIden = "";
			A257AtdValOrde = "";
			A256AtdCodCamp = "";
			A379AtdCampo1L = "";
			Gx_emsg = "";
			// Output buffers are given per cursor: cursor 0 fills the two one-element arrays
			// through getResults, and cursor 1 has none.
			pr_default = new DataStoreProvider(context, new pmap057__default(),
				new Object[][] {
					new Object[] {
					P00SP2_A255AtdNro, P00SP2_A258AtdIndRote
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8AtdNro ;
		private int A255AtdNro ;
		private int GX_INS139 ;
		private string AV12ValDefault008 ;
		private string AV13IndExiste ;
		private string scmdbuf ;
		private string A258AtdIndRote ;
		private string A381AtdValCamp ;
		private string A380AtdDesIden ;
		private string A257AtdValOrde ;
		private string A256AtdCodCamp ;
		private string A379AtdCampo1L ;
		private string Gx_emsg ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private int aP0_AtdNro ;
		private IDataStoreProvider pr_default ;
		private int[] P00SP2_A255AtdNro ;
		private string[] P00SP2_A258AtdIndRote ;
	}

	public class pmap057__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and then shared by all instances through the static
		/// field.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0]) ;
			cursors[1] = new UpdateCursor(def[1]) ;
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00SP2;
				prmP00SP2 = new Object[] {
				new Object[] {"@AV8AtdNro",SqlDbType.Int,6,0}
				};
				Object[] prmP00SP3;
				prmP00SP3 = new Object[] {
				new Object[] {"@AtdNro",SqlDbType.Int,6,0} ,
				new Object[] {"@AtdDesIden",SqlDbType.Char,200,0} ,
				new Object[] {"@AtdValOrde",SqlDbType.Char,50,0} ,
				new Object[] {"@AtdCodCamp",SqlDbType.Char,3,0} ,
				new Object[] {"@AtdValCamp",SqlDbType.Char,40,0} ,
				new Object[] {"@AtdIndRote",SqlDbType.Char,1,0} ,
				new Object[] {"@AtdCampo1L",SqlDbType.Char,30,0}
				};
				String cmdBufferP00SP2;
				cmdBufferP00SP2="SELECT [AtdNro], [AtdIndRote] FROM [MAT013] WITH (NOLOCK) WHERE [AtdNro] = @AV8AtdNro ORDER BY [AtdNro] ";
				String cmdBufferP00SP3;
				// The VALUES order matches prmP00SP3 and setParameters case 1: number,
				// description, order value, code, value, flag, Campo1L.
				cmdBufferP00SP3="INSERT INTO [MAT013]([AtdNro], [AtdDesIden], [AtdValOrde], [AtdCodCamp], [AtdValCamp], [AtdIndRote], [AtdCampo1L])"
				+" VALUES(@AtdNro, @AtdDesIden, @AtdValOrde, @AtdCodCamp, @AtdValCamp, @AtdIndRote, @AtdCampo1L)";
				def= new CursorDef[] {
					new CursorDef("P00SP2", cmdBufferP00SP2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SP2, 1,GxCacheFrequency.OFF,false,true ) ,
					new CursorDef("P00SP3", cmdBufferP00SP3, GxErrorMask.GX_NOMASK,prmP00SP3)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 is read with length 1, matching the Char(1) size declared for
				// AtdIndRote.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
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
					stmt.SetParameter(1, (int)parms[0]);
					return;
				// Positions 1 to 7 take parms in the order executePrivate passes them, which is
				// also the INSERT column order.
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					return;
			}
		}
	}

}
