/*
 * Writes a text value for one operator and complement type into table T0108, updating the matching
 * rows or inserting a new one. executePrivate opens cursor P003H2, which selects and locks, with
 * FOR UPDATE NOWAIT, the rows matching both keys, and overwrites each one with the new value
 * through update cursor P003H3. If no row matched, cursor P003H4 inserts a row whose two indicator
 * columns hold empty strings. gravacomplementoparaoperador__default holds the SQL, the parameter
 * types and the mapping from result columns into the P003H2_ buffer arrays that initialize
 * registers with the DataStoreProvider. cleanup commits the work before connections are released.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class gravacomplementoparaoperador : GXProcedure
	{
		public gravacomplementoparaoperador( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public gravacomplementoparaoperador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// The work runs on the caller's connections, and cleanup leaves them open for the
			// caller.
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_ParmCodOperador ,
				 String aP1_ParmTipComplemento ,
				 String aP2_ParmValConteudo )
		{
			this.AV9ParmCodOperador = aP0_ParmCodOperador;
			this.AV10ParmTipComplemento = aP1_ParmTipComplemento;
			this.AV11ParmValConteudo = aP2_ParmValConteudo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_ParmCodOperador ,
					   String aP1_ParmTipComplemento ,
					   String aP2_ParmValConteudo )
		{
			gravacomplementoparaoperador objgravacomplementoparaoperador;
			objgravacomplementoparaoperador = new gravacomplementoparaoperador();
			objgravacomplementoparaoperador.AV9ParmCodOperador = aP0_ParmCodOperador;
			objgravacomplementoparaoperador.AV10ParmTipComplemento = aP1_ParmTipComplemento;
			objgravacomplementoparaoperador.AV11ParmValConteudo = aP2_ParmValConteudo;
			objgravacomplementoparaoperador.context.SetSubmitInitialConfig(context);
			objgravacomplementoparaoperador.initialize();
			// Runs on a pool thread with a fresh instance; exceptions are logged by
			// executePrivateCatch and are not rethrown.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgravacomplementoparaoperador));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gravacomplementoparaoperador)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Stays "N" unless the loop finds a row, and that value alone decides whether the
			// insert runs.
			AV8IndJaExiste = "N";
			/* Using cursor P003H2 */
			pr_default.execute(0, new Object[] {AV9ParmCodOperador, AV10ParmTipComplemento});
			// The loop runs until the cursor reports status 101 after the last row. Because the
			// SELECT filters on both keys, every row seen belongs to the given operator and type.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults fills element 0 of each buffer with the current row. The old content
				// is read and then replaced at once by the parameter value.
				A1151CpoValCont = P003H2_A1151CpoValCont[0];
				n1151CpoValCont = P003H2_n1151CpoValCont[0];
				A306CpoTipComp = P003H2_A306CpoTipComp[0];
				A124UsuCod = P003H2_A124UsuCod[0];
				A1151CpoValCont = AV11ParmValConteudo;
				// A false null flag makes setParameters bind the string instead of SQL NULL, so an
				// empty parameter is sent as a string value.
				n1151CpoValCont = false;
				AV8IndJaExiste = "S";
				/* Using cursor P003H3 */
				pr_default.execute(1, new Object[] {n1151CpoValCont, A1151CpoValCont, A124UsuCod, A306CpoTipComp});
				pr_default.close(1);
				// Marks T0108 as changed in the smart cache after each write, so cached reads of
				// the table are not reused unchanged.
				dsDefault.SmartCacheProvider.SetUpdated("T0108");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV8IndJaExiste, "N") == 0 )
			{
				A124UsuCod = AV9ParmCodOperador;
				A306CpoTipComp = AV10ParmTipComplemento;
				A1151CpoValCont = AV11ParmValConteudo;
				n1151CpoValCont = false;
				// Both indicator columns get empty strings with false null flags, so they are
				// bound as values and not as NULL.
				A1149CpoInd1 = "";
				n1149CpoInd1 = false;
				A1150CpoInd2 = "";
				n1150CpoInd2 = false;
				/* Using cursor P003H4 */
				pr_default.execute(2, new Object[] {A124UsuCod, A306CpoTipComp, n1149CpoInd1, A1149CpoInd1, n1150CpoInd2, A1150CpoInd2, n1151CpoValCont, A1151CpoValCont});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("T0108");
				// The status is checked after the insert. Status 1 sets error 1 with the
				// GXM_noupdate message; any other status clears both. Only context.Gx_err is
				// visible outside, to a caller sharing the context.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
			// The commit covers both the update path and the insert path and runs before
			// connections close, also when the context belongs to a caller.
			context.CommitDataStores( "gravacomplementoparaoperador",pr_default);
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
			AV8IndJaExiste = "";
			scmdbuf = "";
			// One-element arrays act as the row buffers for cursor 0. Their order here must match
			// buf[0] to buf[3] in getResults.
			P003H2_A1151CpoValCont = new String[] {""} ;
			P003H2_n1151CpoValCont = new bool[] {false} ;
			P003H2_A306CpoTipComp = new String[] {""} ;
			P003H2_A124UsuCod = new String[] {""} ;
			A1151CpoValCont = "";
			A306CpoTipComp = "";
			A124UsuCod = "";
			A1149CpoInd1 = "";
			A1150CpoInd2 = "";
			Gx_emsg = "";
			// The outer array has one entry per cursor index. Only cursor 0 returns columns, so
			// the entries for the update and the insert are empty.
			pr_default = new DataStoreProvider(context, new gravacomplementoparaoperador__default(),
				new Object[][] {
					new Object[] {
					P003H2_A1151CpoValCont, P003H2_n1151CpoValCont, P003H2_A306CpoTipComp, P003H2_A124UsuCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int GX_INS119 ;
		private String AV9ParmCodOperador ;
		private String AV10ParmTipComplemento ;
		private String AV8IndJaExiste ;
		private String scmdbuf ;
		private String A306CpoTipComp ;
		private String A124UsuCod ;
		private String A1149CpoInd1 ;
		private String A1150CpoInd2 ;
		private String Gx_emsg ;
		private bool n1151CpoValCont ;
		private bool n1149CpoInd1 ;
		private bool n1150CpoInd2 ;
		private String AV11ParmValConteudo ;
		private String A1151CpoValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P003H2_A1151CpoValCont ;
		private bool[] P003H2_n1151CpoValCont ;
		private String[] P003H2_A306CpoTipComp ;
		private String[] P003H2_A124UsuCod ;
	}

	public class gravacomplementoparaoperador__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The returned array order fixes the indexes 0, 1 and 2 that executePrivate passes to
			// execute and close.
			cursorDefinitions();
			return new Cursor[ ] {
				new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			 };
		}

		/// <summary>
		/// Static and built on the first call, so all instances share the same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003H2 ;
				// Each parameter entry gives name, type, length and decimals. The keys are CHAR 6
				// and CHAR 1, and the content is a CLOB of length 30720.
				prmP003H2 = new Object[] {
				new Object[] {"AV9ParmCodOperador",GXType.Char,6,0} ,
				new Object[] {"AV10ParmTipComplemento",GXType.Char,1,0}
				} ;
				Object[] prmP003H3 ;
				prmP003H3 = new Object[] {
				new Object[] {"CpoValCont",GXType.Clob,30720,0} ,
				new Object[] {"UsuCod",GXType.Char,6,0} ,
				new Object[] {"CpoTipComp",GXType.Char,1,0}
				} ;
				Object[] prmP003H4 ;
				prmP003H4 = new Object[] {
				new Object[] {"UsuCod",GXType.Char,6,0} ,
				new Object[] {"CpoTipComp",GXType.Char,1,0} ,
				new Object[] {"CpoInd1",GXType.Char,1,0} ,
				new Object[] {"CpoInd2",GXType.Char,1,0} ,
				new Object[] {"CpoValCont",GXType.Clob,30720,0}
				} ;
				 // NOWAIT makes the select fail at once if another transaction holds a lock on a
				 // matching row, instead of waiting for it.
				 def = new CursorDef[] {
					 new CursorDef("P003H2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV9ParmCodOperador and CpoTipComp = :AV10ParmTipComplemento ORDER BY UsuCod, CpoTipComp  FOR UPDATE OF CpoValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003H2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P003H3", "UPDATE T0108 SET CpoValCont=:CpoValCont  WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003H3)
					,new CursorDef("P003H4", "INSERT INTO T0108(UsuCod, CpoTipComp, CpoInd1, CpoInd2, CpoValCont) VALUES(:UsuCod, :CpoTipComp, :CpoInd1, :CpoInd2, :CpoValCont)", GxErrorMask.GX_NOMASK,prmP003H4)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as long text together with its null flag; columns 2 and 3 are
				// read with lengths 1 and 6.
				case 0 :
					((String[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getString(2, 1);
					((String[]) buf[3])[0] = rslt.getString(3, 6);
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
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					return;
				case 1 :
					// Each nullable column arrives as a null flag followed by its value. A true
					// flag binds NULL and ignores the value. Here parms[0] and parms[1] feed
					// parameter 1, and parms[2] and parms[3] are the keys.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Text );
					}
					else
					{
						stmt.SetParameterLVChar(1, (String)parms[1]);
					}
					stmt.SetParameterChar(2, (String)parms[2]);
					stmt.SetParameterChar(3, (String)parms[3]);
					return;
				case 2 :
					// The keys come first, then the pairs (2,3), (4,5) and (6,7) feed parameters
					// 3, 4 and 5 as flag-and-value pairs.
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (String)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 4 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(4, (String)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 5 , SqlDbType.Text );
					}
					else
					{
						stmt.SetParameterLVChar(5, (String)parms[7]);
					}
					return;
			}
		}

	}

}
