/*
 * Turns an edited number text into an integer, using settings read at run time. Blank input gives
 * 0. Otherwise the text may be cut before a set column, passed through pgsp034 or split at "-"
 * depending on one setting, and limited to 14 characters. One of six numbered modes may then add a
 * prefix-based offset, or replace the value through lookup procedures or through the Grt003 row
 * for table "TOMBO-ETIQ". The final text is parsed as a number. The helper class defines the one
 * cursor, which only mode 5 uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class tratanrotomboeditado : GXProcedure
	{
		public tratanrotomboeditado( )
		{
			// This instance owns its context, so cleanup closes its connections; the second
			// constructor shares the caller's context and leaves them open.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public tratanrotomboeditado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_NroTomboEditado ,
                           out int aP1_NroTombo )
		{
			this.AV17NroTomboEditado = aP0_NroTomboEditado;
			this.AV15NroTombo = 0 ;
			initialize();
			executePrivate();
			aP1_NroTombo=this.AV15NroTombo;
		}

		public int executeUdp( string aP0_NroTomboEditado )
		{
			// Returns the number directly; the class field aP1_NroTombo only receives the out
			// copy.
			execute(aP0_NroTomboEditado, out aP1_NroTombo);
			return AV15NroTombo ;
		}

		public void executeSubmit( string aP0_NroTomboEditado ,
                                 out int aP1_NroTombo )
		{
			tratanrotomboeditado objtratanrotomboeditado;
			objtratanrotomboeditado = new tratanrotomboeditado();
			objtratanrotomboeditado.AV17NroTomboEditado = aP0_NroTomboEditado;
			objtratanrotomboeditado.AV15NroTombo = 0 ;
			objtratanrotomboeditado.context.SetSubmitInitialConfig(context);
			objtratanrotomboeditado.initialize();
			// Runs executePrivate on a pool thread with a separate instance, whose exceptions are
			// logged by executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objtratanrotomboeditado);
			aP1_NroTombo=this.AV15NroTombo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((tratanrotomboeditado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The result defaults to 0, so every path that sets the error flag returns 0.
			AV15NroTombo = 0 ;
			// AV23TemErro works as a gate: each later stage runs only while it is still "N", and
			// pgsp060 can also set it.
			AV23TemErro = "N" ;
			if ( StringUtil.StrCmp(AV23TemErro, "N") == 0 )
			{
				// Null, empty or all-space input sets the error flag, because RTrim reduces
				// all-space text to empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17NroTomboEditado)) )
				{
					AV23TemErro = "S" ;
				}
			}
			if ( StringUtil.StrCmp(AV23TemErro, "N") == 0 )
			{
				// Reads four settings; AV29TipComplementoEtiqueta is not used further here.
				new retornaconfiguracaopref_etqtb(context ).execute( out  AV12IndUsaDigitoVerificador, out  AV13NroColunaInicialParaIgnorar, out  AV20NroTratamentoEspecificoClientes, out  AV29TipComplementoEtiqueta) ;
				if ( 0 == AV13NroColunaInicialParaIgnorar )
				{
					AV18NroTomboEditadoTrabalho = AV17NroTomboEditado ;
				}
				else
				{
					// Keeps only the characters before the set column: with column 7, "123456-X"
					// becomes "123456".
					AV22Tamanho = (short)(AV13NroColunaInicialParaIgnorar-1) ;
					AV18NroTomboEditadoTrabalho = StringUtil.Substring( AV17NroTomboEditado, 1, AV22Tamanho) ;
				}
				if ( StringUtil.StrCmp(AV12IndUsaDigitoVerificador, "N") == 0 )
				{
					new pgsp034(context ).execute(  AV18NroTomboEditadoTrabalho, out  AV25TxtNumero) ;
				}
				else if ( StringUtil.StrCmp(AV12IndUsaDigitoVerificador, "S") == 0 )
				{
					// pgsp060 gets the text and "-" and fills the 100-slot array, a count, the
					// error flag and a message; only the first slot, cut to 30 characters, is
					// used.
					new pgsp060(context ).execute(  AV18NroTomboEditadoTrabalho,  "-", out  AV28VetTextos, out  AV21QtdTextos, out  AV23TemErro, out  Gx_msg) ;
					AV24TxtAuxiliar = StringUtil.Substring( AV28VetTextos[1-1], 1, 30) ;
					new pgsp034(context ).execute(  AV24TxtAuxiliar, out  AV25TxtNumero) ;
				}
				else
				{
					// Any other setting value leaves the text unchanged.
					AV25TxtNumero = AV18NroTomboEditadoTrabalho ;
				}
				// Limits the working text to its first 14 characters, trimmed; modes 1 to 4 start
				// from this value.
				AV18NroTomboEditadoTrabalho = StringUtil.Trim( StringUtil.Substring( AV25TxtNumero, 1, 14)) ;
			}
			if ( StringUtil.StrCmp(AV23TemErro, "N") == 0 )
			{
				// Settings 1 to 6 are separate ifs, so at most one runs; any other value keeps
				// AV25TxtNumero from the stage above.
				if ( AV20NroTratamentoEspecificoClientes > 0 )
				{
					if ( AV20NroTratamentoEspecificoClientes == 1 )
					{
						// Worked example: if pgsp034 returns "123" for "PV123", the result is 123
						// + 300000 = 300123; other prefixes add 0.
						AV9Caracter2 = StringUtil.Substring( AV18NroTomboEditadoTrabalho, 1, 2) ;
						if ( StringUtil.StrCmp(AV9Caracter2, "VL") == 0 )
						{
							AV27ValParaAcrescentar = 200000 ;
						}
						else if ( StringUtil.StrCmp(AV9Caracter2, "PV") == 0 )
						{
							AV27ValParaAcrescentar = 300000 ;
						}
						else if ( StringUtil.StrCmp(AV9Caracter2, "UN") == 0 )
						{
							AV27ValParaAcrescentar = 400000 ;
						}
						else
						{
							AV27ValParaAcrescentar = 0 ;
						}
						GXt_char1 = AV18NroTomboEditadoTrabalho;
						new pgsp034(context ).execute(  AV18NroTomboEditadoTrabalho, out  GXt_char1) ;
						AV18NroTomboEditadoTrabalho = GXt_char1;
						// NumberUtil.Val reads "." as the decimal separator; the sum is narrowed
						// to int and turned back into text with no decimals.
						AV19NroTomboTrabalho = (int)(NumberUtil.Val( AV18NroTomboEditadoTrabalho, ".")+AV27ValParaAcrescentar) ;
						AV25TxtNumero = StringUtil.Trim( StringUtil.Str( (decimal)(AV19NroTomboTrabalho), 9, 0)) ;
					}
					if ( AV20NroTratamentoEspecificoClientes == 2 )
					{
						AV8Caracter1 = StringUtil.Substring( AV18NroTomboEditadoTrabalho, 1, 1) ;
						// String comparison with "0" and "9" tests whether the first character is
						// a digit.
						if ( ( StringUtil.StrCmp(AV8Caracter1, "0") >= 0 ) && ( StringUtil.StrCmp(AV8Caracter1, "9") <= 0 ) )
						{
							GXt_char1 = AV25TxtNumero;
							new pgsp034(context ).execute(  AV18NroTomboEditadoTrabalho, out  GXt_char1) ;
							AV25TxtNumero = GXt_char1;
						}
						else
						{
							// Text that starts with a non-digit is resolved through the lookup
							// procedure, and its integer result is formatted to width 9.
							new retornatombovianumeropatrimonio(context ).execute(  AV18NroTomboEditadoTrabalho, out  AV16NroTomboAuxiliar) ;
							AV25TxtNumero = StringUtil.Str( (decimal)(AV16NroTomboAuxiliar), 9, 0) ;
						}
					}
					if ( AV20NroTratamentoEspecificoClientes == 3 )
					{
						new retornatombovianumeropatrimonio(context ).execute(  AV18NroTomboEditadoTrabalho, out  AV16NroTomboAuxiliar) ;
						// A positive lookup result wins; zero or less falls back to the trimmed
						// working text.
						if ( AV16NroTomboAuxiliar > 0 )
						{
							AV25TxtNumero = StringUtil.Str( (decimal)(AV16NroTomboAuxiliar), 9, 0) ;
						}
						else
						{
							AV25TxtNumero = StringUtil.Trim( AV18NroTomboEditadoTrabalho) ;
						}
					}
					if ( AV20NroTratamentoEspecificoClientes == 4 )
					{
						// pmip046 fills the operator code by reference, pmip063 turns it into a
						// unit code, and that unit is passed to the lookup with the text.
						new pmip046(context ).execute( ref  AV10CodOperadorCorrente) ;
						new pmip063(context ).execute( ref  AV10CodOperadorCorrente, out  AV11CodUnidadeDepositariaCorrente) ;
						new retornatombovianumeropatrimoniomaisunidadedepositaria(context ).execute(  AV18NroTomboEditadoTrabalho,  AV11CodUnidadeDepositariaCorrente, out  AV16NroTomboAuxiliar) ;
						if ( AV16NroTomboAuxiliar > 0 )
						{
							AV25TxtNumero = StringUtil.Str( (decimal)(AV16NroTomboAuxiliar), 9, 0) ;
						}
						else
						{
							AV25TxtNumero = StringUtil.Trim( AV18NroTomboEditadoTrabalho) ;
						}
					}
					if ( AV20NroTratamentoEspecificoClientes == 5 )
					{
						// Mode 5 starts again from the whole trimmed input and ignores the column
						// cut, the digit handling and the 14-character limit above.
						AV18NroTomboEditadoTrabalho = StringUtil.Trim( AV17NroTomboEditado) ;
						AV31TgeCodTabela = "TOMBO-ETIQ" ;
						AV32TgeCodChave = AV18NroTomboEditadoTrabalho ;
						/* Using cursor P016I2 */
						pr_default.execute(0, new Object[] {AV31TgeCodTabela, AV32TgeCodChave});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A162TgeCodChav = P016I2_A162TgeCodChav[0];
							A161TgeCodTabe = P016I2_A161TgeCodTabe[0];
							A935TgeValCont = P016I2_A935TgeValCont[0];
							AV16NroTomboAuxiliar = (int)(NumberUtil.Val( A935TgeValCont, ".")) ;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(0);
						if ( AV16NroTomboAuxiliar > 0 )
						{
							AV25TxtNumero = StringUtil.Str( (decimal)(AV16NroTomboAuxiliar), 9, 0) ;
						}
						else
						{
							AV25TxtNumero = StringUtil.Trim( AV18NroTomboEditadoTrabalho) ;
						}
					}
					if ( AV20NroTratamentoEspecificoClientes == 6 )
					{
						AV18NroTomboEditadoTrabalho = StringUtil.Trim( AV17NroTomboEditado) ;
						// Mode 6 passes the raw, untrimmed input to the lookup, while its fallback
						// uses the trimmed form.
						new retornatomboviacodigoemprestimodoexemplar(context ).execute(  AV17NroTomboEditado, out  AV16NroTomboAuxiliar) ;
						if ( AV16NroTomboAuxiliar > 0 )
						{
							AV25TxtNumero = StringUtil.Str( (decimal)(AV16NroTomboAuxiliar), 9, 0) ;
						}
						else
						{
							AV25TxtNumero = StringUtil.Trim( AV18NroTomboEditadoTrabalho) ;
						}
					}
				}
			}
			if ( StringUtil.StrCmp(AV23TemErro, "N") == 0 )
			{
				// Parsed as long and then cast to int; for example, "300123" gives 300123.
				AV14NroInformado = (long)(NumberUtil.Val( AV25TxtNumero, ".")) ;
				AV15NroTombo = (int)(AV14NroInformado) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV23TemErro = "" ;
			AV12IndUsaDigitoVerificador = "" ;
			AV29TipComplementoEtiqueta = "" ;
			AV18NroTomboEditadoTrabalho = "" ;
			AV25TxtNumero = "" ;
			// The 100-slot array receives pgsp060's parts; every slot starts empty, so slot 0 is
			// not null when it is read.
			AV28VetTextos = new string [100] ;
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				AV28VetTextos[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			Gx_msg = "" ;
			AV24TxtAuxiliar = "" ;
			AV9Caracter2 = "" ;
			AV8Caracter1 = "" ;
			GXt_char1 = "" ;
			AV10CodOperadorCorrente = "" ;
			AV31TgeCodTabela = "" ;
			AV32TgeCodChave = "" ;
			scmdbuf = "" ;
			P016I2_A162TgeCodChav = new string[] {""} ;
			P016I2_A161TgeCodTabe = new string[] {""} ;
			P016I2_A935TgeValCont = new string[] {""} ;
			A162TgeCodChav = "" ;
			A161TgeCodTabe = "" ;
			A935TgeValCont = "" ;
			// Binds the three one-element arrays as the mode-5 cursor's result buffers, in column
			// order.
			pr_default = new DataStoreProvider(context, new tratanrotomboeditado__default(),
				new Object[][] {
					new Object[] {
					P016I2_A162TgeCodChav, P016I2_A161TgeCodTabe, P016I2_A935TgeValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13NroColunaInicialParaIgnorar ;
		private short AV20NroTratamentoEspecificoClientes ;
		private short AV22Tamanho ;
		private short AV11CodUnidadeDepositariaCorrente ;
		private int AV15NroTombo ;
		private int AV21QtdTextos ;
		private int AV27ValParaAcrescentar ;
		private int AV19NroTomboTrabalho ;
		private int AV16NroTomboAuxiliar ;
		private int GX_I ;
		private long AV14NroInformado ;
		private string Gx_msg ;
		private string scmdbuf ;
		private string A162TgeCodChav ;
		private string A161TgeCodTabe ;
		private string A935TgeValCont ;
		private string AV17NroTomboEditado ;
		private string AV23TemErro ;
		private string AV12IndUsaDigitoVerificador ;
		private string AV29TipComplementoEtiqueta ;
		private string AV18NroTomboEditadoTrabalho ;
		private string AV25TxtNumero ;
		private string AV24TxtAuxiliar ;
		private string AV9Caracter2 ;
		private string AV8Caracter1 ;
		private string GXt_char1 ;
		private string AV10CodOperadorCorrente ;
		private string AV31TgeCodTabela ;
		private string AV32TgeCodChave ;
		private int aP1_NroTombo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P016I2_A162TgeCodChav ;
		private string[] P016I2_A161TgeCodTabe ;
		private string[] P016I2_A935TgeValCont ;
		private string[] AV28VetTextos ;
	}

	/// <summary>
	/// Defines the SQL text and the parameter and result binding for the single cursor that mode 5
	/// runs.
	/// </summary>
	public class tratanrotomboeditado__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are static, built on first use and then shared by all instances.
			if ( def == null )
			 {
				 // Selects the row that matches both table and key, limited to one by rownum; the
				 // parameters are bound as Char of length 10 and 30.
				 def = new CursorDef[] {
				new CursorDef("P016I2", "SELECT * FROM (SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV31TgeCodTabela and TgeCodChav = :AV32TgeCodChave ORDER BY TgeCodTabe, TgeCodChav) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV31TgeCodTabela",GeneXus.Data.GXType.Char,10,0},
				new Object[]{"AV32TgeCodChave",GeneXus.Data.GXType.Char,30,0}
			}, 1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Column order matches the buffer order registered in initialize: key (30), table
				// (10), value text (200).
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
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
					// The positions follow the Object[] built at the execute call: table code
					// first, then the key.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
