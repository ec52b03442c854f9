/*
 * Looks up which reader code, among those tied to a given storage unit, holds a stored biometric
 * matching a captured one, and returns that code together with an error flag, a message and a list
 * of debug messages. The execute entry points load the inputs, call initialize to build the
 * one-row buffers and the data-store provider, then run executePrivate. executePrivate first reads
 * candidate reader codes through cursor P01CB2 into a collection, then fetches each candidate's
 * stored biometric through cursor P01CB3 and stops at the first match or error. The
 * abuscarbiometria__default helper holds the SQL and copies parameters and result columns between
 * the cursors and the buffer arrays.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Security;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object; an instance keeps all working state in fields, so one instance serves one
	/// call at a time.
	/// </summary>
	public class abuscarbiometria : GXProcedure
	{
		/// <summary>
		/// A context created here is owned by this instance, so IsMain is true and cleanup closes
		/// its connections.
		/// </summary>
		public abuscarbiometria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public abuscarbiometria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Output values are reset before the run and copied back only after executePrivate
		/// returns, so callers see the final state.
		/// </summary>
		public void execute( string aP0_ParmValBiometriaCapturada ,
							 short aP1_ParmCodUnidade ,
							 out string aP2_CodigoLeitor ,
							 out string aP3_TemErro ,
							 out string aP4_Gx_msg ,
							 out GXBaseCollection<SdtSdtRetornoErro> aP5_SdtRolMensagemErro )
		{
			this.AV9ParmValBiometriaCapturada = aP0_ParmValBiometriaCapturada;
			this.AV23ParmCodUnidade = aP1_ParmCodUnidade;
			this.AV10CodigoLeitor = "" ;
			this.AV14TemErro = "" ;
			this.Gx_msg = "" ;
			this.AV26SdtRolMensagemErro = new GXBaseCollection<SdtSdtRetornoErro>( context, "SdtRetornoErro", "Multiacervo") ;
			initialize();
			executePrivate();
			aP2_CodigoLeitor=this.AV10CodigoLeitor;
			aP3_TemErro=this.AV14TemErro;
			aP4_Gx_msg=this.Gx_msg;
			aP5_SdtRolMensagemErro=this.AV26SdtRolMensagemErro;
		}

		/// <summary>
		/// Same as execute but hands back the message collection as the return value instead of an
		/// out parameter.
		/// </summary>
		public GXBaseCollection<SdtSdtRetornoErro> executeUdp( string aP0_ParmValBiometriaCapturada ,
																short aP1_ParmCodUnidade ,
																out string aP2_CodigoLeitor ,
																out string aP3_TemErro ,
																out string aP4_Gx_msg )
		{
			execute(aP0_ParmValBiometriaCapturada, aP1_ParmCodUnidade, out aP2_CodigoLeitor, out aP3_TemErro, out aP4_Gx_msg, out aP5_SdtRolMensagemErro);
			return AV26SdtRolMensagemErro ;
		}

		/// <summary>
		/// Builds a fresh instance with its own context, fills its inputs and queues it on a
		/// thread-pool thread; the call returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( string aP0_ParmValBiometriaCapturada ,
								   short aP1_ParmCodUnidade ,
								   out string aP2_CodigoLeitor ,
								   out string aP3_TemErro ,
								   out string aP4_Gx_msg ,
								   out GXBaseCollection<SdtSdtRetornoErro> aP5_SdtRolMensagemErro )
		{
			abuscarbiometria objabuscarbiometria;
			objabuscarbiometria = new abuscarbiometria();
			objabuscarbiometria.AV9ParmValBiometriaCapturada = aP0_ParmValBiometriaCapturada;
			objabuscarbiometria.AV23ParmCodUnidade = aP1_ParmCodUnidade;
			objabuscarbiometria.AV10CodigoLeitor = "" ;
			objabuscarbiometria.AV14TemErro = "" ;
			objabuscarbiometria.Gx_msg = "" ;
			objabuscarbiometria.AV26SdtRolMensagemErro = new GXBaseCollection<SdtSdtRetornoErro>( context, "SdtRetornoErro", "Multiacervo") ;
			objabuscarbiometria.context.SetSubmitInitialConfig(context);
			objabuscarbiometria.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objabuscarbiometria));
			aP2_CodigoLeitor=this.AV10CodigoLeitor;
			aP3_TemErro=this.AV14TemErro;
			aP4_Gx_msg=this.Gx_msg;
			aP5_SdtRolMensagemErro=this.AV26SdtRolMensagemErro;
		}

		/// <summary>
		/// Entry point for the queued work item; stateInfo is the instance prepared in
		/// executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((abuscarbiometria)stateInfo).executePrivate();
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
			// The returned flag decides the mode: "S" makes every later step append a debug line
			// to the message collection through S111.
			new retornaconfiguracaodebug_biom(context ).execute( out  AV24IndDebugar) ;
			// Cleared so the returned collection holds only lines from this run.
			AV26SdtRolMensagemErro.Clear();
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				// The unit is formatted to 3 digits and only the first 60 characters of the
				// captured biometric go into the message.
				AV27MensagemDebug = "Procedimento BuscarBiometria iniciou, para unidade depositária "+StringUtil.Str( (decimal)(AV23ParmCodUnidade), 3, 0)+" e com digital "+StringUtil.Substring( AV9ParmValBiometriaCapturada, 1, 60);
				S111 ();
				// If returnInSub is set, the procedure releases resources and ends without
				// reaching the lookup.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Defaults before the search: not found, no error, no reader chosen.
			AV13IndAchou = "N";
			AV10CodigoLeitor = "";
			AV14TemErro = "N";
			AV17LeitorAtual = "";
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "----------Inicio do debug ErrorCode setado para: "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "Iniciando bsp Erro= "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// The error code is zeroed only in debug mode.
				AV16CodigoErro = 0;
				AV27MensagemDebug = "Retestando mensagem de erro: "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "Declarando payload. Erro= "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "Declarando FIRCapturada. Erro= "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "Convertendo biometria capturada. Erro= "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "Início da recuperação dos códigos de leitores candidatos";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			/* Using cursor P01CB2 */
			pr_default.execute(0, new Object[] {AV23ParmCodUnidade});
			// Rows are read until the cursor status becomes 101, which ends the result set.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1022UsnDesAnot = P01CB2_A1022UsnDesAnot[0] ;
				A53SetCod = P01CB2_A53SetCod[0] ;
				n53SetCod = P01CB2_n53SetCod[0] ;
				A59UsnNroSeq = P01CB2_A59UsnNroSeq[0] ;
				A52UsbCod = P01CB2_A52UsbCod[0] ;
				A53SetCod = P01CB2_A53SetCod[0] ;
				n53SetCod = P01CB2_n53SetCod[0] ;
				// A new item per row is needed because the collection stores the object itself, so
				// reusing one item would make every entry the same.
				AV20SdtItemLeitor = new SdtSdtLeitores(context);
				AV20SdtItemLeitor.gxTpr_Codleitor = A52UsbCod;
				AV21SdtRolLeitor.Add(AV20SdtItemLeitor, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "Quantidade de leitores candidatos recuperados: "+StringUtil.Str( (decimal)(AV21SdtRolLeitor.Count), 9, 0);
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Collection items are addressed from 1 to Count, so the index starts at 1.
			AV34GXV1 = 1;
			while ( AV34GXV1 <= AV21SdtRolLeitor.Count )
			{
				AV20SdtItemLeitor = ((SdtSdtLeitores)AV21SdtRolLeitor.Item(AV34GXV1));
				/* Using cursor P01CB3 */
				pr_default.execute(1, new Object[] {AV20SdtItemLeitor.gxTpr_Codleitor});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1022UsnDesAnot = P01CB3_A1022UsnDesAnot[0] ;
					A59UsnNroSeq = P01CB3_A59UsnNroSeq[0] ;
					A52UsbCod = P01CB3_A52UsbCod[0] ;
					// The stored biometric and its reader become the current candidate used by the
					// branches below.
					AV8BiometriaArmazenada = A1022UsnDesAnot;
					AV17LeitorAtual = A52UsbCod;
					if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
					{
						AV27MensagemDebug = "Obtido biometria do leitor "+A52UsbCod+": "+StringUtil.Substring( AV8BiometriaArmazenada, 1, 60);
						S111 ();
						if ( returnInSub )
						{
							// Cursor 1 is still open at this early exit and is closed before
							// cleanup.
							pr_default.close(1);
							cleanup();
							return;
						}
					}
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(1);
				if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
				{
					AV27MensagemDebug = "Convertendo biometria armazenada. Erro= "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
				{
					AV27MensagemDebug = "Vou executar o VerifyMatch para leitor "+AV17LeitorAtual;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// Result 1 records the current reader as the match, 0 means no match, and any
				// other value marks an error with the error code in Gx_msg.
				if ( AV15Retorno == 1 )
				{
					AV13IndAchou = "S";
					AV10CodigoLeitor = AV17LeitorAtual;
					if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
					{
						AV27MensagemDebug = "Encontrou biometria para o leitor "+AV17LeitorAtual;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else if ( AV15Retorno == 0 )
				{
					AV13IndAchou = "N";
					if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
					{
						AV27MensagemDebug = "Este leitor não casou a biometria";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					AV14TemErro = "S";
					Gx_msg = "Ocorreu um erro na busca pela biometria. Erro: "+StringUtil.Str( (decimal)(AV16CodigoErro), 8, 0);
					if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
					{
						AV27MensagemDebug = Gx_msg;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				// The loop stops once an error is flagged or a match is found. For example, with
				// three candidates where the second matches, the loop ends at index 2 and
				// CodigoLeitor holds the second reader's code.
				if ( ! ( ( StringUtil.StrCmp(AV14TemErro, "S") != 0 ) && ( StringUtil.StrCmp(AV13IndAchou, "S") != 0 ) ) )
				{
					break;
				}
				AV34GXV1 = (int)(AV34GXV1+1);
			}
			// With no candidates the loop never runs and IndAchou stays "N", so this message is
			// returned. On the error branch IndAchou also stays "N", so its Gx_msg is replaced
			// here.
			if ( StringUtil.StrCmp(AV13IndAchou, "N") == 0 )
			{
				AV14TemErro = "S";
				// Gx_time is the local time captured in initialize.
				Gx_msg = "Biometria não encontrada no sistema. Horário: "+Gx_time;
			}
			if ( StringUtil.StrCmp(AV24IndDebugar, "S") == 0 )
			{
				AV27MensagemDebug = "Fim do processamento";
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Appends the current debug text, cut to its first 120 characters, as one entry of the
		/// returned message collection.
		/// </summary>
		protected void S111( )
		{
			AV25SdtItemMensagemErro = new SdtSdtRetornoErro(context);
			AV25SdtItemMensagemErro.gxTpr_Mensagem = StringUtil.Substring( AV27MensagemDebug, 1, 120);
			AV26SdtRolMensagemErro.Add(AV25SdtItemMensagemErro, 0);
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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

		public override void initialize( )
		{
			AV24IndDebugar = "";
			AV27MensagemDebug = "";
			AV13IndAchou = "";
			AV17LeitorAtual = "";
			scmdbuf = "";
			// Each array has a single slot that getResults overwrites for every fetched row; the
			// order of arrays passed to the provider below must match the buf indices used in
			// getResults.
			P01CB2_A1022UsnDesAnot = new string[] {""} ;
			P01CB2_A53SetCod = new int[1] ;
			P01CB2_n53SetCod = new bool[] {false} ;
			P01CB2_A59UsnNroSeq = new short[1] ;
			P01CB2_A52UsbCod = new string[] {""} ;
			A1022UsnDesAnot = "";
			A52UsbCod = "";
			AV20SdtItemLeitor = new SdtSdtLeitores(context);
			AV21SdtRolLeitor = new GXBaseCollection<SdtSdtLeitores>( context, "SdtLeitores", "Multiacervo");
			P01CB3_A1022UsnDesAnot = new string[] {""} ;
			P01CB3_A59UsnNroSeq = new short[1] ;
			P01CB3_A52UsbCod = new string[] {""} ;
			AV8BiometriaArmazenada = "";
			Gx_time = "";
			AV25SdtItemMensagemErro = new SdtSdtRetornoErro(context);
			// Index 0 of the outer array pairs with cursor P01CB2, index 1 with P01CB3, matching
			// the cursor order in getCursors.
			pr_default = new DataStoreProvider(context, new abuscarbiometria__default(),
				new Object[][] {
					new Object[] {
					P01CB2_A1022UsnDesAnot, P01CB2_A53SetCod, P01CB2_n53SetCod, P01CB2_A59UsnNroSeq, P01CB2_A52UsbCod
					}
					, new Object[] {
					P01CB3_A1022UsnDesAnot, P01CB3_A59UsnNroSeq, P01CB3_A52UsbCod
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short A59UsnNroSeq ;
		private short AV23ParmCodUnidade ;
		private int AV16CodigoErro ;
		private int A53SetCod ;
		private int AV15Retorno ;
		/// <summary>
		/// Index into AV21SdtRolLeitor, counting from 1.
		/// </summary>
		private int AV34GXV1 ;
		private string AV24IndDebugar ;
		private string AV13IndAchou ;
		private string AV10CodigoLeitor ;
		private string AV14TemErro ;
		private string AV17LeitorAtual ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string Gx_time ;
		private bool returnInSub ;
		private bool n53SetCod ;
		private string AV9ParmValBiometriaCapturada ;
		private string AV27MensagemDebug ;
		private string Gx_msg ;
		private string A1022UsnDesAnot ;
		private string AV8BiometriaArmazenada ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers filled by cursor 0; the n-prefixed array holds the null flag for SetCod.
		/// </summary>
		private string[] P01CB2_A1022UsnDesAnot ;
		private int[] P01CB2_A53SetCod ;
		private bool[] P01CB2_n53SetCod ;
		private short[] P01CB2_A59UsnNroSeq ;
		private string[] P01CB2_A52UsbCod ;
		/// <summary>
		/// Buffers filled by cursor 1 for the one stored biometric fetched per reader.
		/// </summary>
		private string[] P01CB3_A1022UsnDesAnot ;
		private short[] P01CB3_A59UsnNroSeq ;
		private string[] P01CB3_A52UsbCod ;
		private string aP2_CodigoLeitor ;
		private string aP3_TemErro ;
		private string aP4_Gx_msg ;
		private GXBaseCollection<SdtSdtRetornoErro> aP5_SdtRolMensagemErro ;
		private GXBaseCollection<SdtSdtLeitores> AV21SdtRolLeitor ;
		private GXBaseCollection<SdtSdtRetornoErro> AV26SdtRolMensagemErro ;
		private SdtSdtLeitores AV20SdtItemLeitor ;
		private SdtSdtRetornoErro AV25SdtItemMensagemErro ;
	}

	/// <summary>
	/// Holds the SQL for both cursors and maps their parameters and columns.
	/// </summary>
	public class abuscarbiometria__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor positions 0 and 1 here are the numbers passed to pr_default.execute and
		/// getStatus.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and reused by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P01CB2 joins EMT014 to Emt011 on UsbCod, keeps rows with sequence 3 whose
				 // annotation length is not 1 and whose unit equals the parameter. P01CB3 wraps
				 // its query so the outer row-number filter keeps at most one row.
				 def = new CursorDef[] {
				new CursorDef("P01CB2", "SELECT T1.UsnDesAnot, T2.SetCod, T1.UsnNroSeq, T1.UsbCod FROM (EMT014 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.UsnNroSeq = 3) AND (Not (dbms_lob.getlength(T1.UsnDesAnot)=1)) AND (T2.SetCod = :AV23ParmCodUnidade) ORDER BY T1.UsnNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV23ParmCodUnidade", GXType.Int16, 3, 0}}, 100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01CB3", "SELECT * FROM (SELECT UsnDesAnot, UsnNroSeq, UsbCod FROM EMT014 WHERE UsbCod = :AV20SdtItemLeitor__Codleitor and UsnNroSeq = 3 ORDER BY UsbCod, UsnNroSeq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV20SdtItemLeitor__Codleitor", GXType.Char, 14, 0}}, 1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column order follows the SELECT list; the reader code is read as a
					// 14-character string, matching the Char 14 parameter of cursor 1.
					case 0 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((string[]) buf[4])[0] = rslt.getString(4, 14);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 14);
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
						// The unit code is bound as a short, as declared Int16 in the cursor
						// definition.
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 1 :
						// The reader code is bound as a fixed-length character parameter.
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

		public abuscarbiometria__default( )
		{
		}
	}

}
