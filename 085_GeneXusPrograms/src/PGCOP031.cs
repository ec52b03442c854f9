/*
 * Holds three procedures with their cursor helpers, plus a helper whose single query reads T0027
 * where StpCod = 1. pmap089 returns AtdDesIden and AtdCodCamp of the MAT013 row with a given
 * AtdNro. pmap092 takes DicNroSequ from MAT001 and feeds it into a MAT002 query for DisNroSequ.
 * desfrangalhafaixanumeros uses no database and expands a text of numbers and ranges into an int
 * array. Each procedure stores its inputs in fields, builds its DataStoreProvider in initialize,
 * runs executePrivate and ends in cleanup. Each helper supplies SQL, binds parameters and copies
 * columns into one-slot buffers, so column, bind and buffer order must agree.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper with one parameterless query. In SELECT order it fills six buffers: a short,
	/// two strings, a short, a one-character string and a date.
	/// </summary>
	public class pcop031__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// Builds the shared definitions on first use, so that def[0] exists when the cursor
			// below is created.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0])
			{
			};
			return cursors;
		}

		/// <summary>
		/// Static, so every instance of this helper class shares one definition array, built once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P003S2", "SELECT StpCod, StpCampo01, StpCampo03, StpCampo02, StpCampo04, StpDatUltU FROM T0027 WHERE StpCod = 1 ORDER BY StpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false, true)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the caller's buffers: buf[i] takes column i+1, each into
		/// slot 0.
		/// </summary>
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
       {
             switch ( cursor )
             {
                   case 0 :
                         ((short[]) buf[0])[0] = rslt.getShort(1);
                         ((string[]) buf[1])[0] = rslt.getString(2, 50);
                         ((string[]) buf[2])[0] = rslt.getString(3, 19);
                         ((short[]) buf[3])[0] = rslt.getShort(4);
                         ((string[]) buf[4])[0] = rslt.getString(5, 1);
                         ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                         return;
             }
       }

		/// <summary>
		/// The query has no placeholders, so nothing is bound for any cursor.
		/// </summary>
		public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
       {
             switch ( cursor )
             {
             }
       }

		public pcop031__default() : base()
		{
		}

	}

	/// <summary>
	/// Looks up one MAT013 row by AtdNro and returns its AtdDesIden and AtdCodCamp. Both come back
	/// empty when no row matches.
	/// </summary>
	public class pmap089 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. IsMain = true makes
		/// cleanup close the connections this instance opened.
		/// </summary>
		public pmap089( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");;
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain = false makes cleanup leave those
		/// connections open.
		/// </summary>
		public pmap089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The input is stored before initialize, which resets only the cursor buffers.
		/// executePrivate then binds A255AtdNro as the query parameter.
		/// </summary>
		public void execute( int aP0_AtdNro ,
                           out String aP1_NomAutoridade ,
                           out String aP2_CodCampo )
		{
			this.A255AtdNro = aP0_AtdNro;
			this.AV8NomAutoridade = "" ;
			this.AV9CodCampo = "" ;
			initialize();
			executePrivate();
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
		}

		/// <summary>
		/// Function-style form: returns AtdCodCamp as the result and passes the name through the
		/// out parameter. The class field aP2_CodCampo only receives the out value, which is not
		/// used afterwards.
		/// </summary>
		public String executeUdp( int aP0_AtdNro ,
                                out String aP1_NomAutoridade )
		{
			execute(aP0_AtdNro, out aP1_NomAutoridade, out aP2_CodCampo);
			return AV9CodCampo ;
		}

		/// <summary>
		/// Runs the work on a fresh instance from the thread pool, after copying this context's
		/// submit settings into it. The call returns without waiting, and its out values come from
		/// this instance's own fields.
		/// </summary>
		public void executeSubmit( int aP0_AtdNro ,
                                 out String aP1_NomAutoridade ,
                                 out String aP2_CodCampo )
		{
			pmap089 objpmap089;
			objpmap089 = new pmap089();
			objpmap089.A255AtdNro = aP0_AtdNro;
			objpmap089.AV8NomAutoridade = "" ;
			objpmap089.AV9CodCampo = "" ;
			objpmap089.context.SetSubmitInitialConfig(context);
			// initialize runs here, before queueing, because executePrivate needs the pr_default
			// that initialize builds.
			objpmap089.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpmap089);
			aP1_NomAutoridade=this.AV8NomAutoridade;
			aP2_CodCampo=this.AV9CodCampo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap089)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs cursor 0 with A255AtdNro as its only parameter and keeps the first row. The rows
		/// are ordered by AtdNro, and the break stops after one row even if several match.
		/// </summary>
		private void executePrivate( )
		{
			// Outputs are reset so that a run with no matching row returns empty strings.
			AV8NomAutoridade = "";
			AV9CodCampo = "";
			/* Using cursor P00C32 */
			pr_default.execute(0, new Object[] {A255AtdNro});
			// The loop runs while the status differs from 101. With no row the body is skipped and
			// the outputs stay empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Values are read from slot 0 of the buffers that getResults filled for the
				// current row.
				A380AtdDesIden = P00C32_A380AtdDesIden[0];
				A256AtdCodCamp = P00C32_A256AtdCodCamp[0];
				AV8NomAutoridade = A380AtdDesIden;
				AV9CodCampo = A256AtdCodCamp;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup, which may close the connection when IsMain is
			// set.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Shared teardown: closes connections only for the standalone instance, then calls
		/// exitApplication.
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

		/// <summary>
		/// Creates one-element buffer arrays and registers them with the provider in the order
		/// getResults writes them: AtdNro, AtdDesIden, AtdCodCamp.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00C32_A255AtdNro = new int[1] ;
			P00C32_A380AtdDesIden = new string[] {""} ;
			P00C32_A256AtdCodCamp = new string[] {""} ;
			A380AtdDesIden = "";
			A256AtdCodCamp = "";
			pr_default = new DataStoreProvider(context, new pmap089__default(),
			   new Object[][] {
				new Object[] {
				P00C32_A255AtdNro, P00C32_A380AtdDesIden, P00C32_A256AtdCodCamp
				}
			}
			);
			// Clears the context error code before the run.
			context.Gx_err = 0;
		}

		private int A255AtdNro ;
		private String AV9CodCampo ;
		private String AV8NomAutoridade ;
		private String scmdbuf ;
		private String A380AtdDesIden ;
		private String A256AtdCodCamp ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot buffers shared with the provider; they hold the values of the current row.
		/// </summary>
		private int[] P00C32_A255AtdNro ;
		private String[] P00C32_A380AtdDesIden ;
		private String[] P00C32_A256AtdCodCamp ;
		private String aP1_NomAutoridade ;
		private String aP2_CodCampo ;
	}

	/// <summary>
	/// Cursor helper for pmap089: one query on MAT013 with a single Int32 parameter named AtdNro.
	/// </summary>
	public class pmap089__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0])
			{
			};
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00C32", "SELECT AtdNro, AtdDesIden, AtdCodCamp FROM MAT013 WHERE AtdNro = :AtdNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[] {"AtdNro",GXType.Int32,6,0}}
					,1, GxCacheFrequency.OFF ,false, true)
				};
			}
		}

		/// <summary>
		/// Column 1 goes to buf[0] as an int, and columns 2 and 3 go to buf[1] and buf[2] as
		/// strings read with lengths 200 and 3.
		/// </summary>
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
       {
             switch ( cursor )
             {
                   case 0 :
                         ((int[]) buf[0])[0] = rslt.getInt(1);
                         ((string[]) buf[1])[0] = rslt.getString(2, 200);
                         ((string[]) buf[2])[0] = rslt.getString(3, 3);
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
                         // Binds position 1 to the :AtdNro placeholder. parms[0] is the boxed int
                         // passed by executePrivate, so the cast must stay int.
                         stmt.SetParameter(1, (int)parms[0]);
                         return;
             }
       }

		public pmap089__default() : base()
		{
		}

	}

	/// <summary>
	/// Expands a text of numbers and ranges into at most 9999 ints plus a count. For example, "1 a
	/// 3 e 7" yields 1, 2, 3, 7 with a count of 4, as traced in executePrivate and S111.
	/// </summary>
	public class desfrangalhafaixanumeros : GXProcedure
	{
		/// <summary>
		/// Standalone use with its own context; no data store is fetched because this procedure
		/// runs no query.
		/// </summary>
		public desfrangalhafaixanumeros( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public desfrangalhafaixanumeros( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Allocates a fresh 9999-slot array on every call. Only the first aP2_QtdNumeros entries
		/// are filled, and the rest read as 0.
		/// </summary>
		public void execute( String aP0_RolFaixaValores ,
                           out int[] aP1_Vt1Nro ,
                           out int aP2_QtdNumeros )
		{
			this.AV18RolFaixaValores = aP0_RolFaixaValores;
			this.AV23Vt1Nro = new int[9999] ;
			this.AV17QtdNumeros = 0 ;
			initialize();
			executePrivate();
			aP1_Vt1Nro=this.AV23Vt1Nro;
			aP2_QtdNumeros=this.AV17QtdNumeros;
		}

		/// <summary>
		/// Returns the count as the result and hands out the array.
		/// </summary>
		public int executeUdp( String aP0_RolFaixaValores ,
                             out int[] aP1_Vt1Nro )
		{
			execute(aP0_RolFaixaValores, out aP1_Vt1Nro, out aP2_QtdNumeros);
			return AV17QtdNumeros ;
		}

		/// <summary>
		/// Queues a fresh instance on the thread pool without waiting; its out values come from
		/// this instance's fields.
		/// </summary>
		public void executeSubmit( String aP0_RolFaixaValores ,
                                 out int[] aP1_Vt1Nro ,
                                 out int aP2_QtdNumeros )
		{
			desfrangalhafaixanumeros objdesfrangalhafaixanumeros;
			objdesfrangalhafaixanumeros = new desfrangalhafaixanumeros();
			objdesfrangalhafaixanumeros.AV18RolFaixaValores = aP0_RolFaixaValores;
			objdesfrangalhafaixanumeros.AV23Vt1Nro = new int[9999] ;
			objdesfrangalhafaixanumeros.AV17QtdNumeros = 0 ;
			objdesfrangalhafaixanumeros.context.SetSubmitInitialConfig(context);
			objdesfrangalhafaixanumeros.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objdesfrangalhafaixanumeros);
			aP1_Vt1Nro=this.AV23Vt1Nro;
			aP2_QtdNumeros=this.AV17QtdNumeros;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((desfrangalhafaixanumeros)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Works in two passes over the text; a final S111 call then flushes the last pending
		/// number.
		/// </summary>
		private void executePrivate( )
		{
			// Zeroes every slot with a 1-based counter, hence the index GX_I-1.
			GX_I = 1;
			while ( ( GX_I <= 9999 ) )
			{
				AV23Vt1Nro[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			AV17QtdNumeros = 0;
			// Normalizes before parsing. Lowercasing lets "A" and "E" match too; then spaces
			// become commas, every "a" becomes the range sign "-", and every "e" becomes a comma.
			// For example, "1 a 3 e 7" becomes "1,-,3,,,7".
			AV19RolValoresAux = StringUtil.Lower( StringUtil.Trim( AV18RolFaixaValores));
			AV19RolValoresAux = StringUtil.StringReplace( AV19RolValoresAux, " ", ",");
			AV19RolValoresAux = StringUtil.StringReplace( AV19RolValoresAux, "a", "-");
			AV19RolValoresAux = StringUtil.StringReplace( AV19RolValoresAux, "e", ",");
			AV20RolValoresLimpo = "";
			// The first pass keeps every digit and only the first non-digit of a run of
			// separators. A later "-" in the same run replaces that kept separator, so a range
			// sign wins over a comma. Tracing "1,-,3,,,7" gives "1-3,7".
			AV21Tam = (short)(StringUtil.Len( AV19RolValoresAux));
			// The flag is "S" while the last kept character is a separator.
			AV11IndTemCaracterAntes = "N";
			AV9i = 1;
			while ( ( AV9i <= AV21Tam ) )
			{
				AV8Caracter = StringUtil.Substring( AV19RolValoresAux, AV9i, 1);
				if ( ( ( StringUtil.StrCmp(AV8Caracter, "0") >= 0 ) ) && ( ( StringUtil.StrCmp(AV8Caracter, "9") <= 0 ) ) )
				{
					AV20RolValoresLimpo = StringUtil.Trim( AV20RolValoresLimpo) + AV8Caracter;
					AV11IndTemCaracterAntes = "N";
				}
				else if ( ( StringUtil.StrCmp(AV11IndTemCaracterAntes, "N") == 0 ) )
				{
					// The first separator after a digit, or at the very start, is kept and the
					// flag is set.
					AV20RolValoresLimpo = StringUtil.Trim( AV20RolValoresLimpo) + AV8Caracter;
					AV11IndTemCaracterAntes = "S";
				}
				else if ( ( StringUtil.StrCmp(AV8Caracter, "-") == 0 ) )
				{
					// Drops the kept separator and puts "-" in its place. Any other repeated
					// separator falls through all branches and is discarded.
					AV22TamParcial = (short)(StringUtil.Len( AV20RolValoresLimpo)-1);
					AV20RolValoresLimpo = StringUtil.Substring( AV20RolValoresLimpo, 1, AV22TamParcial) + AV8Caracter;
				}
				AV9i = (short)(AV9i+1);
			}
			// The second pass gathers each digit run in AV16NumeroPrevioChr and hands it to S111
			// at the next separator, while AV8Caracter still holds that separator.
			AV16NumeroPrevioChr = "";
			AV12IndTemFaixa = "N";
			AV10IndMontandoFaixa = "N";
			AV21Tam = (short)(StringUtil.Len( AV20RolValoresLimpo));
			AV9i = 1;
			while ( ( AV9i <= AV21Tam ) )
			{
				AV8Caracter = StringUtil.Substring( AV20RolValoresLimpo, AV9i, 1);
				if ( ( ( StringUtil.StrCmp(AV8Caracter, "0") >= 0 ) ) && ( ( StringUtil.StrCmp(AV8Caracter, "9") <= 0 ) ) )
				{
					AV16NumeroPrevioChr = StringUtil.Trim( AV16NumeroPrevioChr) + AV8Caracter;
				}
				else
				{
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				AV9i = (short)(AV9i+1);
			}
			// Flushes the digits left after the last separator. At this point AV8Caracter holds
			// the last character of the cleaned text.
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}
		/// <summary>
		/// Consumes the pending digit text. A "-" separator marks a range; otherwise the single
		/// number is appended. For a range, the first call stores the start and the next call
		/// appends every value from start to end. Tracing "1-3,7": the "-" call sets start 1, the
		/// "," call adds 1, 2, 3, and the final call adds 7.
		/// </summary>
		protected void S111()
		{
			if ( ( StringUtil.StrCmp(AV8Caracter, "-") == 0 ) )
			{
				AV12IndTemFaixa = "S";
			}
			// Ten or more digits might not fit in an int, so such a number is replaced by "0".
			if ( ( StringUtil.Len( AV16NumeroPrevioChr) > 9 ) )
			{
				AV16NumeroPrevioChr = "0";
			}
			if ( ( StringUtil.StrCmp(AV12IndTemFaixa, "N") == 0 ) )
			{
				// Entries past 9999 are dropped without error, so the count never exceeds the
				// array size.
				if ( ( AV17QtdNumeros < 9999 ) )
				{
					AV17QtdNumeros = (int)(AV17QtdNumeros+1);
					AV23Vt1Nro[AV17QtdNumeros-1] = (int)(NumberUtil.Val( AV16NumeroPrevioChr, "."));
				}
			}
			else
			{
				if ( ( StringUtil.StrCmp(AV10IndMontandoFaixa, "N") == 0 ) )
				{
					// First end of a range: the start is stored, and the end provisionally equals
					// it.
					AV15NumeroIniFaixa = (int)(NumberUtil.Val( AV16NumeroPrevioChr, "."));
					AV14NumeroFimFaixa = AV15NumeroIniFaixa;
					AV10IndMontandoFaixa = "S";
				}
				else
				{
					// Second end of a range: every value from start to end inclusive is appended,
					// so "3-5" adds 3, 4, 5. A start above the end adds nothing.
					AV14NumeroFimFaixa = (int)(NumberUtil.Val( AV16NumeroPrevioChr, "."));
					AV13k = AV15NumeroIniFaixa;
					while ( ( AV13k <= AV14NumeroFimFaixa ) )
					{
						// Once the array is full, k keeps advancing to the end of the range, but
						// no more values are appended.
						if ( ( AV17QtdNumeros < 9999 ) )
						{
							AV17QtdNumeros = (int)(AV17QtdNumeros+1);
							AV23Vt1Nro[AV17QtdNumeros-1] = AV13k;
						}
						AV13k = (int)(AV13k+1);
					}
					// Both flags reset, so the next number is read as a single value unless
					// another "-" follows it.
					AV10IndMontandoFaixa = "N";
					AV12IndTemFaixa = "N";
				}
			}
			// Pending digits are cleared after every call, whichever branch ran.
			AV16NumeroPrevioChr = "";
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

		/// <summary>
		/// Resets the parsing strings only; the caller sets the array and the count before this
		/// runs.
		/// </summary>
		public override void initialize( )
		{
			AV19RolValoresAux = "";
			AV20RolValoresLimpo = "";
			AV11IndTemCaracterAntes = "";
			AV8Caracter = "";
			AV16NumeroPrevioChr = "";
			AV12IndTemFaixa = "";
			AV10IndMontandoFaixa = "";
			context.Gx_err = 0;
		}

		private short AV21Tam ;
		private short AV9i ;
		private short AV22TamParcial ;
		private int AV17QtdNumeros ;
		private int GX_I ;
		private int[] AV23Vt1Nro ;
		private int AV15NumeroIniFaixa ;
		private int AV14NumeroFimFaixa ;
		private int AV13k ;
		private String AV18RolFaixaValores ;
		private String AV19RolValoresAux ;
		private String AV20RolValoresLimpo ;
		private String AV11IndTemCaracterAntes ;
		private String AV8Caracter ;
		private String AV16NumeroPrevioChr ;
		private String AV12IndTemFaixa ;
		private String AV10IndMontandoFaixa ;
		private bool returnInSub ;
		private int[] aP1_Vt1Nro ;
		private int aP2_QtdNumeros ;
	}

	/// <summary>
	/// Finds DicNroSequ in MAT001 by AV8DicTipMaterial and AV10DicNroEtiqueta. It then finds
	/// DisNroSequ in MAT002 for that sequence and AV11DisCodSubcampo. Each output is 0 where no row
	/// matches.
	/// </summary>
	public class pmap092 : GXProcedure
	{
		public pmap092( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");;
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap092( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs start at 0, and only executePrivate sets them.
		/// </summary>
		public void execute( String aP0_DicTipMaterial ,
                           String aP1_DicNroEtiqueta ,
                           String aP2_DisCodSubcampo ,
                           out short aP3_DicNroSequencia ,
                           out short aP4_DisNroSequenciaSubcampo )
		{
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV10DicNroEtiqueta = aP1_DicNroEtiqueta;
			this.AV11DisCodSubcampo = aP2_DisCodSubcampo;
			this.AV13DicNroSequencia = 0 ;
			this.AV12DisNroSequenciaSubcampo = 0 ;
			initialize();
			executePrivate();
			aP3_DicNroSequencia=this.AV13DicNroSequencia;
			aP4_DisNroSequenciaSubcampo=this.AV12DisNroSequenciaSubcampo;
		}

		/// <summary>
		/// Returns DisNroSequenciaSubcampo as the result and passes DicNroSequencia through the out
		/// parameter.
		/// </summary>
		public short executeUdp( String aP0_DicTipMaterial ,
                               String aP1_DicNroEtiqueta ,
                               String aP2_DisCodSubcampo ,
                               out short aP3_DicNroSequencia )
		{
			execute(aP0_DicTipMaterial, aP1_DicNroEtiqueta, aP2_DisCodSubcampo, out aP3_DicNroSequencia, out aP4_DisNroSequenciaSubcampo);
			return AV12DisNroSequenciaSubcampo ;
		}

		/// <summary>
		/// Queues a fresh, initialized instance on the thread pool without waiting; the out values
		/// come from this instance's fields.
		/// </summary>
		public void executeSubmit( String aP0_DicTipMaterial ,
                                 String aP1_DicNroEtiqueta ,
                                 String aP2_DisCodSubcampo ,
                                 out short aP3_DicNroSequencia ,
                                 out short aP4_DisNroSequenciaSubcampo )
		{
			pmap092 objpmap092;
			objpmap092 = new pmap092();
			objpmap092.AV8DicTipMaterial = aP0_DicTipMaterial;
			objpmap092.AV10DicNroEtiqueta = aP1_DicNroEtiqueta;
			objpmap092.AV11DisCodSubcampo = aP2_DisCodSubcampo;
			objpmap092.AV13DicNroSequencia = 0 ;
			objpmap092.AV12DisNroSequenciaSubcampo = 0 ;
			objpmap092.context.SetSubmitInitialConfig(context);
			objpmap092.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpmap092);
			aP3_DicNroSequencia=this.AV13DicNroSequencia;
			aP4_DisNroSequenciaSubcampo=this.AV12DisNroSequenciaSubcampo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap092)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The two queries must run in this order, because the second binds the sequence found by
		/// the first.
		/// </summary>
		private void executePrivate( )
		{
			AV13DicNroSequencia = 0;
			AV12DisNroSequenciaSubcampo = 0;
			/* Using cursor P00BW2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV10DicNroEtiqueta});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A201DicNroEtiq = P00BW2_A201DicNroEtiq[0];
				A198DicTipMate = P00BW2_A198DicTipMate[0];
				A199DicNroSequ = P00BW2_A199DicNroSequ[0];
				AV13DicNroSequencia = A199DicNroSequ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// If no MAT001 row matched, AV13DicNroSequencia is still 0 and the second query runs
			// with 0.
			pr_default.close(0);
			/* Using cursor P00BW3 */
			pr_default.execute(1, new Object[] {AV8DicTipMaterial, AV13DicNroSequencia, AV11DisCodSubcampo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A203DisCodSubc = P00BW3_A203DisCodSubc[0];
				A199DicNroSequ = P00BW3_A199DicNroSequ[0];
				A198DicTipMate = P00BW3_A198DicTipMate[0];
				A202DisNroSequ = P00BW3_A202DisNroSequ[0];
				AV12DisNroSequenciaSubcampo = A202DisNroSequ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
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

		/// <summary>
		/// Buffers are registered per cursor, in the column order getResults writes: three for
		/// P00BW2 and four for P00BW3.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00BW2_A201DicNroEtiq = new string[] {""} ;
			P00BW2_A198DicTipMate = new string[] {""} ;
			P00BW2_A199DicNroSequ = new short[1] ;
			A201DicNroEtiq = "";
			A198DicTipMate = "";
			P00BW3_A203DisCodSubc = new string[] {""} ;
			P00BW3_A199DicNroSequ = new short[1] ;
			P00BW3_A198DicTipMate = new string[] {""} ;
			P00BW3_A202DisNroSequ = new short[1] ;
			A203DisCodSubc = "";
			pr_default = new DataStoreProvider(context, new pmap092__default(),
			   new Object[][] {
				new Object[] {
				P00BW2_A201DicNroEtiq, P00BW2_A198DicTipMate, P00BW2_A199DicNroSequ
				}
				, new Object[] {
				P00BW3_A203DisCodSubc, P00BW3_A199DicNroSequ, P00BW3_A198DicTipMate, P00BW3_A202DisNroSequ
				}
			}
			);
			context.Gx_err = 0;
		}

		private short AV12DisNroSequenciaSubcampo ;
		private short AV13DicNroSequencia ;
		private short A199DicNroSequ ;
		private short A202DisNroSequ ;
		private String AV8DicTipMaterial ;
		private String AV10DicNroEtiqueta ;
		private String AV11DisCodSubcampo ;
		private String scmdbuf ;
		private String A201DicNroEtiq ;
		private String A198DicTipMate ;
		private String A203DisCodSubc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00BW2_A201DicNroEtiq ;
		private String[] P00BW2_A198DicTipMate ;
		private short[] P00BW2_A199DicNroSequ ;
		private String[] P00BW3_A203DisCodSubc ;
		private short[] P00BW3_A199DicNroSequ ;
		private String[] P00BW3_A198DicTipMate ;
		private short[] P00BW3_A202DisNroSequ ;
		private short aP3_DicNroSequencia ;
		private short aP4_DisNroSequenciaSubcampo ;
	}

	/// <summary>
	/// Two cursors: index 0 is P00BW2 on MAT001 and index 1 is P00BW3 on MAT002. These indices must
	/// match the execute, getStatus and close calls in pmap092.
	/// </summary>
	public class pmap092__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0])
			{
			};
			cursors[1] = new ForEachCursor(def[1])
			{
			};
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Each query is wrapped in an outer SELECT with rownum <= 1, so at most one row
				 // comes back. The parameter tuples give name, type and length in bind order.
				 def = new CursorDef[] {
					 new CursorDef("P00BW2", "SELECT * FROM (SELECT DicNroEtiq, DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :AV8DicTipMaterial and DicNroEtiq = :AV10DicNroEtiqueta ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[] {"AV8DicTipMaterial",GXType.Char,3,0} ,
					new Object[] {"AV10DicNroEtiqueta",GXType.Char,3,0} }
					,1, GxCacheFrequency.OFF ,false, true),
					 new CursorDef("P00BW3", "SELECT * FROM (SELECT DisCodSubc, DicNroSequ, DicTipMate, DisNroSequ FROM MAT002 WHERE DicTipMate = :AV8DicTipMaterial and DicNroSequ = :AV13DicNroSequencia and DisCodSubc = :AV11DisCodSubcampo ORDER BY DicTipMate, DicNroSequ, DisCodSubc) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[] {"AV8DicTipMaterial",GXType.Char,3,0} ,
					new Object[] {"AV13DicNroSequencia",GXType.Int16,4,0} ,
					new Object[] {"AV11DisCodSubcampo",GXType.Char,1,0}}
					,1, GxCacheFrequency.OFF ,false, true)
				};
			}
		}

		/// <summary>
		/// Cursor 0 fills two strings and a short. Cursor 1 fills a one-character string, a short,
		/// a string and a short, each in SELECT order.
		/// </summary>
		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
       {
             switch ( cursor )
             {
                   case 0 :
                         ((string[]) buf[0])[0] = rslt.getString(1, 3);
                         ((string[]) buf[1])[0] = rslt.getString(2, 3);
                         ((short[]) buf[2])[0] = rslt.getShort(3);
                         return;
                   case 1 :
                         ((string[]) buf[0])[0] = rslt.getString(1, 1);
                         ((short[]) buf[1])[0] = rslt.getShort(2);
                         ((string[]) buf[2])[0] = rslt.getString(3, 3);
                         ((short[]) buf[3])[0] = rslt.getShort(4);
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
                   // The sequence at position 2 is cast to short, matching the Int16 declared for
                   // it and the short field passed by executePrivate.
                   case 1 :
                         stmt.SetParameterChar(1, (String)parms[0]);
                         stmt.SetParameter(2, (short)parms[1]);
                         stmt.SetParameterChar(3, (String)parms[2]);
                         return;
             }
       }

		public pmap092__default() : base()
		{
		}

	}

}
