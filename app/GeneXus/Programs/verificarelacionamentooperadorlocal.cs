/*
 * Decides whether an operator may work at location LocCod. It returns IndErroLocal "N" with an
 * empty message when allowed, or "S" with a message when not. A row in T0017 with UsuIndPriv "S"
 * lets the operator through without any location check. Otherwise the pair of operator and LocCod
 * must exist in T0067. When it does, and LocCodAnt is positive and differs from LocCod, the pair
 * with LocCodAnt must exist too. The helper class defines the three SELECT cursors, and
 * executePrivate reads at most the first row of each, breaking out of each loop after one pass.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using System.Threading;
	using System.Web.UI.HtmlControls;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class verificarelacionamentooperadorlocal : GXProcedure
	{
		public verificarelacionamentooperadorlocal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public verificarelacionamentooperadorlocal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both out values start empty and are copied from the fields after executePrivate, so a
		/// caller always gets "S" or "N" back.
		/// </summary>
		public void execute( string aP0_UsuCod ,
							 short aP1_LocCod ,
							 short aP2_LocCodAnt ,
							 out string aP3_IndErroLocal ,
							 out string aP4_Gx_msg )
		{
			this.AV8UsuCod = aP0_UsuCod;
			this.AV9LocCod = aP1_LocCod;
			this.AV11LocCodAnt = aP2_LocCodAnt;
			this.AV10IndErroLocal = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP3_IndErroLocal=this.AV10IndErroLocal;
			aP4_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same check, with the message as the return value.
		/// </summary>
		public String executeUdp( string aP0_UsuCod ,
								  short aP1_LocCod ,
								  short aP2_LocCodAnt ,
								  out string aP3_IndErroLocal )
		{
			execute(aP0_UsuCod, aP1_LocCod, aP2_LocCodAnt, out aP3_IndErroLocal, out aP4_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// The check runs on a new instance from the thread pool. The out values are read from this
		/// instance's fields, so they don't carry the queued check's result.
		/// </summary>
		public void executeSubmit( string aP0_UsuCod ,
								   short aP1_LocCod ,
								   short aP2_LocCodAnt ,
								   out string aP3_IndErroLocal ,
								   out string aP4_Gx_msg )
		{
			verificarelacionamentooperadorlocal objverificarelacionamentooperadorlocal;
			objverificarelacionamentooperadorlocal = new verificarelacionamentooperadorlocal();
			objverificarelacionamentooperadorlocal.AV8UsuCod = aP0_UsuCod;
			objverificarelacionamentooperadorlocal.AV9LocCod = aP1_LocCod;
			objverificarelacionamentooperadorlocal.AV11LocCodAnt = aP2_LocCodAnt;
			objverificarelacionamentooperadorlocal.AV10IndErroLocal = "" ;
			objverificarelacionamentooperadorlocal.Gx_msg = "" ;
			objverificarelacionamentooperadorlocal.context.SetSubmitInitialConfig(context);
			objverificarelacionamentooperadorlocal.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objverificarelacionamentooperadorlocal);
			aP3_IndErroLocal=this.AV10IndErroLocal;
			aP4_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((verificarelacionamentooperadorlocal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Starts from the error outcome; only the branches below that find a match switch it
			// to "N".
			AV10IndErroLocal = "S" ;
			Gx_msg = "Operador " + StringUtil.Trim( AV8UsuCod) + " sem relacionamento com locais" ;
			/* Using cursor P001X2 */
			pr_default.execute(0, new Object[] {AV8UsuCod});
			// The loop body runs at most once: it looks only at the first row for the operator.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A124UsuCod = P001X2_A124UsuCod[0];
				A1036UsuIndPriv = P001X2_A1036UsuIndPriv[0];
				// A privileged operator ("S") is accepted, and the method ends before any location
				// lookup. A missing operator row or any other flag falls through.
				if ( StringUtil.StrCmp(A1036UsuIndPriv, "S") == 0 )
				{
					AV10IndErroLocal = "N" ;
					Gx_msg = "" ;
				}
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV10IndErroLocal, "N") == 0 )
			{
				cleanup();
				return  ;
			}
			// From here the operator is not privileged, and the message names LocCod until a later
			// branch replaces or clears it.
			Gx_msg = "Operador " + StringUtil.Trim( AV8UsuCod) + " sem relacionamento com local " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9LocCod), 3, 0)) ;
			AV12TemLocalAtual = "N" ;
			/* Using cursor P001X3 */
			pr_default.execute(1, new Object[] {AV8UsuCod, AV9LocCod});
			// Only whether a row exists matters; the first one found sets TemLocalAtual to "S".
			while ( (pr_default.getStatus(1) != 101) )
			{
				A25LocCod = P001X3_A25LocCod[0];
				A124UsuCod = P001X3_A124UsuCod[0];
				AV12TemLocalAtual = "S" ;
				break;
			}
			pr_default.close(1);
			// Without a link to LocCod, the result stays "S" with the LocCod message.
			if ( StringUtil.StrCmp(AV12TemLocalAtual, "N") == 0 )
			{
				Gx_msg = "Operador " + StringUtil.Trim( AV8UsuCod) + " sem relacionamento com local " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9LocCod), 3, 0)) ;
			}
			else
			{
				// The message now names LocCodAnt, which is what is returned if the second lookup
				// finds nothing.
				Gx_msg = "Operador " + StringUtil.Trim( AV8UsuCod) + " sem relacionamento com local " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11LocCodAnt), 3, 0)) ;
				// The previous location is checked only when it is set and differs. With LocCod 5,
				// a LocCodAnt of 0 or 5 skips the lookup and accepts. A LocCodAnt of 7 accepts
				// only if the operator is linked to location 7.
				if ( ( AV11LocCodAnt > 0 ) && ( AV11LocCodAnt != AV9LocCod ) )
				{
					/* Using cursor P001X4 */
					pr_default.execute(2, new Object[] {AV8UsuCod, AV11LocCodAnt});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A25LocCod = P001X4_A25LocCod[0];
						A124UsuCod = P001X4_A124UsuCod[0];
						AV10IndErroLocal = "N" ;
						Gx_msg = "" ;
						break;
					}
					pr_default.close(2);
				}
				else
				{
					// No previous location to check, so the link to LocCod is enough.
					AV10IndErroLocal = "N" ;
					Gx_msg = "" ;
				}
			}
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			// One-element buffers per cursor. getResults writes each fetched row into them, in the
			// order listed for that cursor in the provider array below.
			P001X2_A124UsuCod = new string[] {""} ;
			P001X2_A1036UsuIndPriv = new string[] {""} ;
			A124UsuCod = "" ;
			A1036UsuIndPriv = "" ;
			AV12TemLocalAtual = "" ;
			P001X3_A25LocCod = new short[1] ;
			P001X3_A124UsuCod = new string[] {""} ;
			P001X4_A25LocCod = new short[1] ;
			P001X4_A124UsuCod = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new verificarelacionamentooperadorlocal__default(),
				new Object[][] {
					new Object[] {
					P001X2_A124UsuCod, P001X2_A1036UsuIndPriv
					}
					, new Object[] {
					P001X3_A25LocCod, P001X3_A124UsuCod
					}
					, new Object[] {
					P001X4_A25LocCod, P001X4_A124UsuCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A25LocCod ;
		private short AV11LocCodAnt ;
		private short AV9LocCod ;
		private string AV8UsuCod ;
		private string Gx_msg ;
		private string AV10IndErroLocal ;
		private string scmdbuf ;
		private string A124UsuCod ;
		private string A1036UsuIndPriv ;
		private string AV12TemLocalAtual ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001X2_A124UsuCod ;
		private string[] P001X2_A1036UsuIndPriv ;
		private short[] P001X3_A25LocCod ;
		private string[] P001X3_A124UsuCod ;
		private short[] P001X4_A25LocCod ;
		private string[] P001X4_A124UsuCod ;
		private string aP3_IndErroLocal ;
		private string aP4_Gx_msg ;
	}

	public class verificarelacionamentooperadorlocal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP001X2;
			 // Operator code is bound as Char of length 6, and location codes as SmallInt.
			 prmP001X2 = new Object[] {
			 new Object[] {"@AV8UsuCod",SqlDbType.Char,6,0}
			};
			 Object[] prmP001X3;
			 prmP001X3 = new Object[] {
			 new Object[] {"@AV8UsuCod",SqlDbType.Char,6,0} ,
			 new Object[] {"@AV9LocCod",SqlDbType.SmallInt,3,0}
			};
			 Object[] prmP001X4;
			 prmP001X4 = new Object[] {
			 new Object[] {"@AV8UsuCod",SqlDbType.Char,6,0} ,
			 new Object[] {"@AV11LocCodAnt",SqlDbType.SmallInt,3,0}
			};
			 // Both T0067 queries have the same form and differ only in which location parameter
			 // they bind.
			 def = new CursorDef[] {
					new CursorDef("P001X2", "SELECT [UsuCod], [UsuIndPriv] FROM [T0017] WITH (NOLOCK) WHERE [UsuCod] = @AV8UsuCod ORDER BY [UsuCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001X3", "SELECT [LocCod], [UsuCod] FROM [T0067] WITH (NOLOCK) WHERE [UsuCod] = @AV8UsuCod and [LocCod] = @AV9LocCod ORDER BY [UsuCod], [LocCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001X4", "SELECT [LocCod], [UsuCod] FROM [T0067] WITH (NOLOCK) WHERE [UsuCod] = @AV8UsuCod and [LocCod] = @AV11LocCodAnt ORDER BY [UsuCod], [LocCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X4,1, GxCacheFrequency.OFF ,false,true )
					};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Case numbers are cursor indices 0 to 2, matching the order of the
					// definitions and of the buffer sets in initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// Parameters bind in the order of the SQL placeholders: operator code first,
					// then the location code for cursors 1 and 2.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
			}
		}
	}

}
