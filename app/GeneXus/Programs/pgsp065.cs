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
	// built from app/GeneXus/Programs/validaacessoaodireito.cs
#if false
	/// <summary>
	/// Cursor definitions for a user lookup and a right lookup, each filtered by one code. The
	/// array index is the cursor number passed to setParameters and getResults.
	/// </summary>
	public class validaacessoaodireito__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are static, so they are built once and then shared by every instance
			// of this helper.
			if ( def == null )
			{
				 Object[] prmP000R2;
				 prmP000R2 = new Object[] {
				new Object[] {"AV10UsuCod",GXType.Char,6,0}
				};
				 Object[] prmP000R3;
				 prmP000R3 = new Object[] {
				new Object[] {"AV8ParmCodDireito",GXType.Char,7,0}
				};
				 def= new CursorDef[] {
					 new CursorDef("P000R2", "SELECT UsuCod, UsuDesSenh, UsuInd3 FROM T0017 WHERE UsuCod = :AV10UsuCod ORDER BY UsuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R2,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P000R3", "SELECT DirCod, DirDes FROM gst001 WHERE DirCod = :AV8ParmCodDireito ORDER BY DirCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R3,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer slots follow the SELECT column order. The getString lengths match the
				// column widths: 6, 10 and 1 here, and 7 and 40 for cursor 1.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 7);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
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
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

		private static CursorDef[] def ;
	}
#endif

	/// <summary>
	/// Title-cases free text one word at a time. With ParmTratarExcecoes false, "  CASA DE campo "
	/// becomes "Casa de Campo".
	/// </summary>
	public class pgsp065 : GXProcedure
	{
		/// <summary>
		/// Stand-alone use owns its context, so cleanup also closes the connections.
		/// </summary>
		public pgsp065( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use shares the caller's context and leaves its connections open.
		/// </summary>
		public pgsp065( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( bool aP0_ParmTratarExcecoes ,
                             string aP1_TxtEntrada ,
                             out string aP2_TxtFormatado )
		{
			this.AV18ParmTratarExcecoes = aP0_ParmTratarExcecoes;
			this.AV8TxtEntrada = aP1_TxtEntrada;
			this.AV9TxtFormatado = "" ;
			initialize();
			privateExecute();
			aP2_TxtFormatado=this.AV9TxtFormatado;
		}

		public string executeUdp( bool aP0_ParmTratarExcecoes ,
                                  string aP1_TxtEntrada )
		{
			execute(aP0_ParmTratarExcecoes, aP1_TxtEntrada, out aP2_TxtFormatado);
			return AV9TxtFormatado ;
		}

		public void executeSubmit( bool aP0_ParmTratarExcecoes ,
                                   string aP1_TxtEntrada ,
                                   out string aP2_TxtFormatado )
		{
			pgsp065 objpgsp065;
			objpgsp065 = new pgsp065();
			objpgsp065.AV18ParmTratarExcecoes = aP0_ParmTratarExcecoes;
			objpgsp065.AV8TxtEntrada = aP1_TxtEntrada;
			objpgsp065.AV9TxtFormatado = "" ;
			objpgsp065.context.SetSubmitInitialConfig(context);
			objpgsp065.initialize();
			// The work runs on a pool thread. The out value is read from this instance, not from
			// the queued one, so it does not carry the queued result.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(ExecutePrivateCatch)), objpgsp065);
			aP2_TxtFormatado=this.AV9TxtFormatado;
		}

		void ExecutePrivateCatch( object stateInfo )
		{
			try
			{
				pgsp065 stateInfoAsTyped = (pgsp065)stateInfo;

				stateInfoAsTyped.privateExecute();
			}
			catch ( Exception e)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design",e);
			}
		}

		void privateExecute( )
		{
			AV20DeixarAvisadoProximoTermo = false;
			AV9TxtFormatado = "" ;
			// Lowercasing first means every letter that no rule raises stays lowercase.
			AV15TxtTrabalho = StringUtil.Trim( StringUtil.Lower( AV8TxtEntrada)) ;
			AV10ValTermo = "" ;
			AV12TamCampo = (short)(StringUtil.Len( AV15TxtTrabalho)) ;
			AV16IndTemParenteses = false;
			AV17IndTemHifen = false;
			AV11PrimTermo = "S" ;
			AV13i = 1 ;
			// The hyphen and bracket flags are set while the characters are read, before the term
			// is flushed, so S111 sees them for the term that contains them.
			while ( AV13i <= AV12TamCampo )
			{
				AV14CharLido = StringUtil.Substring( AV15TxtTrabalho, AV13i, 1) ;
				if ( StringUtil.StrCmp(AV14CharLido, "-") == 0 )
				{
					AV17IndTemHifen = true;
				}
				if ( StringUtil.StrCmp(AV14CharLido, "(") == 0 )
				{
					AV16IndTemParenteses = true;
				}
				// A space ends the current term. Two spaces in a row flush an empty term.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CharLido)) )
				{
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV10ValTermo = StringUtil.Trim( AV10ValTermo) + AV14CharLido ;
				}
				AV13i = (short)(AV13i+1) ;
			}
			// The last term has no space after it, so it is flushed here.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValTermo)) )
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Applies the rules to one term in priority order. Once a rule converts the term, the
		/// later rules are skipped. The result is then appended to the output and the term is
		/// emptied.
		/// </summary>
		protected void S111( )
		{
			AV10ValTermo = StringUtil.Trim( AV10ValTermo) ;
			AV19IndConverteu = false;
			if ( AV19IndConverteu == false )
			{
				// The first term always has its first letter raised, whatever its value. After
				// that, PrimTermo is "N" for every later term.
				if ( StringUtil.StrCmp(AV11PrimTermo, "S") == 0 )
				{
					new converteletraparametrizadaparamaiusculo(context ).execute(  1, ref  AV10ValTermo) ;
					AV19IndConverteu = true;
				}
			}
			if ( AV19IndConverteu == false )
			{
				if ( AV18ParmTratarExcecoes )
				{
					// With exceptions on, the term after a stand-alone "-" has its first letter
					// raised.
					if ( AV20DeixarAvisadoProximoTermo )
					{
						new converteletraparametrizadaparamaiusculo(context ).execute(  1, ref  AV10ValTermo) ;
						AV20DeixarAvisadoProximoTermo = false;
						AV19IndConverteu = true;
					}
				}
			}
			if ( AV19IndConverteu == false )
			{
				if ( AV18ParmTratarExcecoes )
				{
					if ( AV17IndTemHifen )
					{
						// Only a term that is exactly "-" arms the flag for the next term. A
						// hyphen inside a word just clears the flag.
						if ( StringUtil.StrCmp(AV10ValTermo, "-") == 0 )
						{
							AV20DeixarAvisadoProximoTermo = true;
						}
						AV17IndTemHifen = false;
					}
				}
			}
			if ( AV19IndConverteu == false )
			{
				if ( AV16IndTemParenteses )
				{
					// Position 2 is raised, so "(abc)" becomes "(Abc)".
					new converteletraparametrizadaparamaiusculo(context ).execute(  2, ref  AV10ValTermo) ;
					AV16IndTemParenteses = false;
					AV19IndConverteu = true;
				}
			}
			if ( AV19IndConverteu == false )
			{
				// With exceptions off, every word except these connectors is capitalised. With
				// exceptions on, this branch never converts, so a word stays lowercase unless an
				// earlier rule applied.
				if ( ! AV18ParmTratarExcecoes && ( StringUtil.StrCmp(AV10ValTermo, "de") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "em") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "o") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "os") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "a") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "as") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "do") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "dos") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "da") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "das") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "e") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "no") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "ao") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "aos") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "nos") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "na") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "nas") != 0 ) && ( StringUtil.StrCmp(AV10ValTermo, "para") != 0 ) )
				{
					new converteletraparametrizadaparamaiusculo(context ).execute(  1, ref  AV10ValTermo) ;
					AV19IndConverteu = true;
				}
			}
			if ( StringUtil.StrCmp(AV11PrimTermo, "S") == 0 )
			{
				AV9TxtFormatado = AV10ValTermo ;
				AV11PrimTermo = "N" ;
			}
			else
			{
				// Trim removes the trailing space left by an empty term, so the words end up
				// joined by single spaces.
				AV9TxtFormatado = StringUtil.Trim( AV9TxtFormatado) + " " + AV10ValTermo ;
			}
			AV10ValTermo = "" ;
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
			AV15TxtTrabalho = "" ;
			AV10ValTermo = "" ;
			AV11PrimTermo = "" ;
			AV14CharLido = "" ;
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

		private short AV12TamCampo ;
		private short AV13i ;
		private string AV8TxtEntrada ;
		private string AV9TxtFormatado ;
		private string AV15TxtTrabalho ;
		private string AV10ValTermo ;
		private string AV11PrimTermo ;
		private string AV14CharLido ;
		private bool AV18ParmTratarExcecoes ;
		private bool AV20DeixarAvisadoProximoTermo ;
		private bool AV16IndTemParenteses ;
		private bool AV17IndTemHifen ;
		private bool returnInSub ;
		private bool AV19IndConverteu ;
		private string aP2_TxtFormatado ;
	}

}
