/*
 * Looks up a row of table Abt022 whose ForNomComp equals a given name and returns its ForCod. When
 * no row matches, it gets a code from garnorex028, inserts a new row with that code and the name
 * cut to 60 and 15 characters, and returns that code. Each of execute, executeUdp and
 * executeSubmit calls initialize to build the data-store provider before executePrivate runs the
 * lookup and insert, and cleanup then commits. The helper class holds the two cursor definitions,
 * 0 for the select and 1 for the insert, and binds their parameters and results.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Webservice;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GxWebStd = GeneXus.Http.GXWebStd;

namespace GeneXus.Programs
{
	public class trataimportacaofornecedor : GXProcedure
	{
		public trataimportacaofornecedor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public trataimportacaofornecedor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ForNomCompleto ,
							 out int aP1_ForCod )
		{
			this.AV10ForNomCompleto = aP0_ForNomCompleto;
			this.AV8ForCod = 0 ;
			initialize();
			executePrivate();
			aP1_ForCod=this.AV8ForCod;
		}

		/// <summary>
		/// Fills the aP1_ForCod field through execute and returns the same code, for callers that
		/// want a return value instead of an out parameter.
		/// </summary>
		public int executeUdp( string aP0_ForNomCompleto )
		{
			execute(aP0_ForNomCompleto, out aP1_ForCod);
			return AV8ForCod ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a fresh instance whose context takes this
		/// one's submit settings; the call returns without waiting for the lookup or insert.
		/// </summary>
		public void executeSubmit( string aP0_ForNomCompleto ,
								   out int aP1_ForCod )
		{
			trataimportacaofornecedor objtrataimportacaofornecedor;
			objtrataimportacaofornecedor = new trataimportacaofornecedor();
			objtrataimportacaofornecedor.AV10ForNomCompleto = aP0_ForNomCompleto;
			objtrataimportacaofornecedor.AV8ForCod = 0 ;
			objtrataimportacaofornecedor.context.SetSubmitInitialConfig(context);
			objtrataimportacaofornecedor.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objtrataimportacaofornecedor);
			aP1_ForCod=this.AV8ForCod;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((trataimportacaofornecedor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV12IndJaExiste = "N" ;
			AV8ForCod = 0 ;
			// An empty or blank name skips both select and insert, so the result stays 0, but
			// cleanup still runs.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ForNomCompleto)) )
			{
				/* Using cursor P01FZ2 */
				pr_default.execute(0, new Object[] {AV10ForNomCompleto});
				// Reads matching rows until the status is 101; if several rows share the name, the
				// ForCod of the last one read is returned.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A68ForNomComp = P01FZ2_A68ForNomComp[0] ;
					A18ForCod = P01FZ2_A18ForCod[0] ;
					AV12IndJaExiste = "S" ;
					AV8ForCod = A18ForCod ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// For example, a 70-character name is stored as its first 60 characters here and
				// its first 15 in ForNomAbre, while the lookup above used the full name.
				AV11ForNomCompletoTratado = StringUtil.Substring( AV10ForNomCompleto, 1, 60) ;
				if ( StringUtil.StrCmp(AV12IndJaExiste, "N") == 0 )
				{
					AV9ForNomAbreviado = StringUtil.Substring( AV10ForNomCompleto, 1, 15) ;
					// AV8ForCod is still 0 here; whatever garnorex028 leaves in it becomes the ForCod
					// of the inserted row and the returned code.
					new garnorex028(context ).execute( ref  AV8ForCod) ;
					A18ForCod = AV8ForCod ;
					A68ForNomComp = AV11ForNomCompletoTratado ;
					A645ForNomAbre = AV9ForNomAbreviado ;
					/* Using cursor P01FZ3 */
					pr_default.execute(1, new Object[] {A18ForCod, A645ForNomAbre, A68ForNomComp});
					pr_default.close(1);
					// Marks Abt022 as changed in the smart cache so cached queries on it are not
					// reused; this runs whether or not the insert succeeded.
					dsDefault.SmartCacheProvider.SetUpdated("Abt022") ;
					// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message,
					// while AV8ForCod keeps the code from garnorex028.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "trataimportacaofornecedor",pr_default);
			CloseOpenCursors();
			// Only an instance made with the parameterless constructor owns its context and closes
			// its connections.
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
			AV12IndJaExiste = "" ;
			scmdbuf = "" ;
			P01FZ2_A68ForNomComp = new string[] {""} ;
			P01FZ2_A18ForCod = new int[1] ;
			A68ForNomComp = "" ;
			AV11ForNomCompletoTratado = "" ;
			AV9ForNomAbreviado = "" ;
			A645ForNomAbre = "" ;
			Gx_emsg = "" ;
			// Buffers are given in cursor order: index 0 receives ForNomComp and ForCod from the
			// select, and index 1 has none because the insert returns no rows.
			pr_default = new DataStoreProvider(context, new trataimportacaofornecedor__default(),
				new Object[][] {
					new Object[] {
					P01FZ2_A68ForNomComp, P01FZ2_A18ForCod
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private int AV8ForCod ;
		private int A18ForCod ;
		private int GX_INS23 ;
		private string AV10ForNomCompleto ;
		private string AV12IndJaExiste ;
		private string scmdbuf ;
		private string A68ForNomComp ;
		private string AV11ForNomCompletoTratado ;
		private string AV9ForNomAbreviado ;
		private string A645ForNomAbre ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01FZ2_A68ForNomComp ;
		private int[] P01FZ2_A18ForCod ;
		private int aP1_ForCod ;
	}

	public class trataimportacaofornecedor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static and filled on the first call to cursorDefinitions, so all instances share one set
		/// of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01FZ2 ;
				prmP01FZ2 = new Object[] {
				new Object[] {"AV10ForNomCompleto",GXType.NVarChar,60,0}
				} ;
				Object[] prmP01FZ3 ;
				prmP01FZ3 = new Object[] {
				new Object[] {"ForCod",GXType.Int32,6,0} ,
				new Object[] {"ForNomAbre",GXType.NVarChar,15,0} ,
				new Object[] {"ForNomComp",GXType.NVarChar,60,0}
				} ;
				// The insert fills every column besides the three parameters with a single space,
				// and ForNroCnpj with 0.
				def= new CursorDef[] {
					 new CursorDef("P01FZ2", "SELECT ForNomComp, ForCod FROM Abt022 WHERE ForNomComp = :AV10ForNomCompleto ORDER BY ForNomComp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FZ2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01FZ3", "INSERT INTO Abt022(ForCod, ForNomAbre, ForNomComp, ForDesEnde, ForNomBair, ForDesCida, ForDesEsta, ForNroCep, ForNroFone, ForNroFax, ForNomCont, ForCodEMai, ForDesObse, ForCodUrl, ForNomDepa, ForIndEnvi, ForExpSenh, ForInd1, ForInd2, ForInd3, ForCampo1L, ForNroCnpj, ForTipEnti) VALUES(:ForCod, :ForNomAbre, :ForNomComp, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmP01FZ3)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows; its two columns go into the one-element arrays set up in
		/// initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

		/// <summary>
		/// Positions follow the placeholders: the select binds the name, the insert binds ForCod,
		/// ForNomAbre and ForNomComp in that order.
		/// </summary>
		public void setParameters( int cursor ,
								  IFieldSetter stmt ,
								  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
			}
		}

	}

}
