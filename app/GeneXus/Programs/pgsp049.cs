/*
 * Checks an operator code and an entered password against the matching T0017 row, then writes the
 * suspension flag and the failed-attempt counter back to that row. executePrivate first asks
 * pgsp080 for the tolerated number of failures and normalizes UsuCod to six characters. It then
 * presets the outputs to the "not registered" error and reads the row under a row lock. Depending
 * on the suspension flag and the password comparison, it sets TemErro, Mensagem and IndSuspenso,
 * updates the row through the second cursor and flags T0017 as changed for the smart cache.
 * cleanup commits that update. pgsp049__default defines the locking SELECT and the UPDATE together
 * with their parameter binding.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp049 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close the connections
		/// after committing.
		/// </summary>
		public pgsp049( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry on the caller's context; cleanup still commits through it but leaves the
		/// connections open.
		/// </summary>
		public pgsp049( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All five arguments go in and out; TemErro, Mensagem and IndSuspenso are always
		/// overwritten, and UsuCod returns in its six-character normalized form.
		/// </summary>
		public void execute( ref string aP0_UsuCod ,
                           ref string aP1_SenhaInformada ,
                           ref string aP2_TemErro ,
                           ref string aP3_Mensagem ,
                           ref string aP4_IndSuspenso )
		{
			this.AV14UsuCod = aP0_UsuCod;
			this.AV8SenhaInformada = aP1_SenhaInformada;
			this.AV9TemErro = aP2_TemErro;
			this.AV10Mensagem = aP3_Mensagem;
			this.AV15IndSuspenso = aP4_IndSuspenso;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV14UsuCod;
			aP1_SenhaInformada=this.AV8SenhaInformada;
			aP2_TemErro=this.AV9TemErro;
			aP3_Mensagem=this.AV10Mensagem;
			aP4_IndSuspenso=this.AV15IndSuspenso;
		}

		/// <summary>
		/// Gives IndSuspenso as the function result; the other outputs still come back through the
		/// ref arguments.
		/// </summary>
		public string executeUdp( ref string aP0_UsuCod ,
                                  ref string aP1_SenhaInformada ,
                                  ref string aP2_TemErro ,
                                  ref string aP3_Mensagem )
		{
			execute(ref aP0_UsuCod, ref aP1_SenhaInformada, ref aP2_TemErro, ref aP3_Mensagem, ref aP4_IndSuspenso);
			return AV15IndSuspenso ;
		}

		/// <summary>
		/// Queues the check on a separate instance on a thread-pool thread and returns at once,
		/// without waiting for the update or the commit.
		/// </summary>
		public void executeSubmit( ref string aP0_UsuCod ,
                                  ref string aP1_SenhaInformada ,
                                  ref string aP2_TemErro ,
                                  ref string aP3_Mensagem ,
                                  ref string aP4_IndSuspenso )
		{
			pgsp049 objpgsp049;
			objpgsp049 = new pgsp049();
			objpgsp049.AV14UsuCod = aP0_UsuCod;
			objpgsp049.AV8SenhaInformada = aP1_SenhaInformada;
			objpgsp049.AV9TemErro = aP2_TemErro;
			objpgsp049.AV10Mensagem = aP3_Mensagem;
			objpgsp049.AV15IndSuspenso = aP4_IndSuspenso;
			objpgsp049.context.SetSubmitInitialConfig(context);
			objpgsp049.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp049);
			aP0_UsuCod=this.AV14UsuCod;
			aP1_SenhaInformada=this.AV8SenhaInformada;
			aP2_TemErro=this.AV9TemErro;
			aP3_Mensagem=this.AV10Mensagem;
			aP4_IndSuspenso=this.AV15IndSuspenso;
		}

		/// <summary>
		/// Exceptions on the pool thread, including a failed row lock, are logged under "Design"
		/// because no caller waits on them.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp049)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// A tolerance of zero or less turns off automatic suspension further down.
			new pgsp080(context ).execute( out  AV13QtdFalhasToleradasAcesso) ;
			// Trim, pad and cut to six characters to fit the Char 6 key, e.g. " ab " becomes "ab
			// " and "ABCDEFGH" becomes "ABCDEF".
			AV14UsuCod = StringUtil.Trim( AV14UsuCod) + StringUtil.Space( 6);
			AV14UsuCod = StringUtil.Substring( AV14UsuCod, 1, 6);
			// These defaults are the result when no row matches, and then no UPDATE runs because
			// the UPDATE sits inside the loop.
			AV9TemErro = "S";
			AV10Mensagem = "Operador sem cadastro";
			AV15IndSuspenso = "N";
			/* Using cursor P00PL2 */
			pr_default.execute(0, new Object[] {AV14UsuCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A124UsuCod = P00PL2_A124UsuCod[0];
				A1029UsuInd2 = P00PL2_A1029UsuInd2[0];
				A1028UsuDesSenh = P00PL2_A1028UsuDesSenh[0];
				A1038UsuIndSoli = P00PL2_A1038UsuIndSoli[0];
				// An already suspended operator is rejected without checking the password; the
				// UPDATE below writes back the unchanged values.
				if ( StringUtil.StrCmp(A1029UsuInd2, "S") == 0 )
				{
					AV9TemErro = "S";
					AV10Mensagem = "Operador suspenso";
					AV15IndSuspenso = "S";
				}
				else
				{
					// The stored password is padded with ten spaces and cut to ten, e.g. "abc" is
					// compared as "abc" followed by seven spaces.
					AV11UsuDesSenha = StringUtil.Substring( StringUtil.Concat( A1028UsuDesSenh, "          ", ""), 1, 10);
					if ( StringUtil.StrCmp(AV11UsuDesSenha, AV8SenhaInformada) != 0 )
					{
						AV9TemErro = "S";
						AV10Mensagem = "Senha incorreta";
						// The counter lives in a one-character column, so it is capped at 9 to
						// stay one digit, e.g. "3" becomes "4" and "9" stays "9".
						AV12QtdAcessosComFalha = (short)(NumberUtil.Val( A1038UsuIndSoli, "."));
						if ( AV12QtdAcessosComFalha >= 9 )
						{
							AV12QtdAcessosComFalha = 9;
						}
						else
						{
							AV12QtdAcessosComFalha = (short)(AV12QtdAcessosComFalha+1);
						}
						A1038UsuIndSoli = StringUtil.Str( (decimal)(AV12QtdAcessosComFalha), 1, 0);
						// Suspension happens only when the new count exceeds a positive tolerance,
						// e.g. with tolerance 3 the fourth consecutive failure sets UsuInd2 to
						// "S".
						if ( ( AV13QtdFalhasToleradasAcesso > 0 ) )
						{
							if ( AV12QtdAcessosComFalha > AV13QtdFalhasToleradasAcesso )
							{
								A1029UsuInd2 = "S";
								AV10Mensagem = "Operador suspenso";
								AV9TemErro = "S";
							}
						}
					}
					else
					{
						// A correct password resets the failure counter to "0" and clears the
						// error outputs.
						A1038UsuIndSoli = "0";
						AV9TemErro = "N";
						AV10Mensagem = "";
					}
				}
				/* Using cursor P00PL3 */
				pr_default.execute(1, new Object[] {A1029UsuInd2, A1038UsuIndSoli, A124UsuCod});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("T0017") ;
				// Only the first row is handled, since UsuCod is the lookup key.
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the UPDATE; this happens in both standalone and nested mode.
			context.CommitDataStores( "pgsp049",pr_default);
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
			scmdbuf = "";
			P00PL2_A124UsuCod = new string[] {""} ;
			P00PL2_A1029UsuInd2 = new string[] {""} ;
			P00PL2_A1028UsuDesSenh = new string[] {""} ;
			P00PL2_A1038UsuIndSoli = new string[] {""} ;
			A124UsuCod = "";
			A1029UsuInd2 = "";
			A1028UsuDesSenh = "";
			A1038UsuIndSoli = "";
			AV11UsuDesSenha = "";
			// The UPDATE cursor returns no rows, so its buffer array is empty.
			pr_default = new DataStoreProvider(context, new pgsp049__default(),
				new Object[][] {
					new Object[] {
					P00PL2_A124UsuCod, P00PL2_A1029UsuInd2, P00PL2_A1028UsuDesSenh, P00PL2_A1038UsuIndSoli
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13QtdFalhasToleradasAcesso ;
		private short AV12QtdAcessosComFalha ;
		private string AV14UsuCod ;
		private string AV8SenhaInformada ;
		private string AV9TemErro ;
		private string AV10Mensagem ;
		private string AV15IndSuspenso ;
		private string scmdbuf ;
		private string A124UsuCod ;
		private string A1029UsuInd2 ;
		private string A1028UsuDesSenh ;
		private string A1038UsuIndSoli ;
		private string AV11UsuDesSenha ;
		private IDataStoreProvider pr_default ;
		private string[] P00PL2_A124UsuCod ;
		private string[] P00PL2_A1029UsuInd2 ;
		private string[] P00PL2_A1028UsuDesSenh ;
		private string[] P00PL2_A1038UsuIndSoli ;
		private IGxDataStore dsDefault ;
		private string aP0_UsuCod ;
		private string aP1_SenhaInformada ;
		private string aP2_TemErro ;
		private string aP3_Mensagem ;
		private string aP4_IndSuspenso ;
	}

	public class pgsp049__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			 }
			;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00PL2;
				 prmP00PL2 = new Object[] {
				 new Object[] {"AV14UsuCod",GXType.Char,6,0}
				};
				 Object[] prmP00PL3;
				 prmP00PL3 = new Object[] {
				 new Object[] {"UsuInd2",GXType.Char,1,0} ,
				 new Object[] {"UsuIndSoli",GXType.Char,1,0} ,
				 new Object[] {"UsuCod",GXType.Char,6,0}
				};
				// FOR UPDATE OF … NOWAIT locks the row between the read and the UPDATE, and asks
				// the database to fail at once rather than wait if another session holds the lock.
				def= new CursorDef[] {
					 new CursorDef("P00PL2", "SELECT UsuCod, UsuInd2, UsuDesSenh, UsuIndSoli FROM T0017 WHERE UsuCod = :AV14UsuCod ORDER BY UsuCod  FOR UPDATE OF UsuInd2, UsuIndSoli NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PL2 , 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00PL3", "UPDATE T0017 SET UsuInd2=:UsuInd2, UsuIndSoli=:UsuIndSoli  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PL3)
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// The read widths 6, 1, 10 and 1 match the Char lengths used for the key and for
				// the one-character flag and counter.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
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
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// The parameter order UsuInd2, UsuIndSoli, UsuCod follows the SET placeholders and
				// then the WHERE placeholder in the UPDATE text.
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
			}
		}

	}

}
