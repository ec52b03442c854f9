/*
 * Looks up whether an EMPRETURMA exception exists for the UsbTurma of a given UsbCod, and if so
 * returns "S" with that exception's day value; otherwise it returns "N" and "9". executePrivate
 * reads UsbTurma and TiuCod from the first Emt011 row for the code. If UsbTurma is not blank, it
 * fetches the "EMPRETURMA" generic-table entries whose keys start with TiuCod padded to three
 * characters. Each entry's content is decoded by desfrangalhaexcecoesnoemprestimoporturma, and the
 * first entry whose related code equals UsbTurma, ignoring case, sets the outputs. The __default
 * helper declares the single SQL cursor and moves its parameter and columns to and from the buffer
 * arrays that initialize registers.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class indicaexcecaodiadasemanadaturma : GXProcedure
	{
		public indicaexcecaodiadasemanadaturma( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both constructors bind the "Default" data store used by the cursor provider built in
			// initialize.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public indicaexcecaodiadasemanadaturma(  IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
							 out string aP1_ParmIndPossuiExcecao ,
							 out string aP2_ParmDiaDaSemanaParaDevolver )
		{
			this.AV21UsbCod = aP0_UsbCod;
			this.AV12ParmIndPossuiExcecao = "" ;
			this.AV22ParmDiaDaSemanaParaDevolver = "" ;
			initialize();
			executePrivate();
			aP1_ParmIndPossuiExcecao=this.AV12ParmIndPossuiExcecao;
			aP2_ParmDiaDaSemanaParaDevolver=this.AV22ParmDiaDaSemanaParaDevolver;
		}

		public string executeUdp( string aP0_UsbCod ,
								  out string aP1_ParmIndPossuiExcecao )
		{
			// The day output lands in the private field aP2_ParmDiaDaSemanaParaDevolver and is
			// returned as the result.
			execute(aP0_UsbCod, out aP1_ParmIndPossuiExcecao, out aP2_ParmDiaDaSemanaParaDevolver);
			return AV22ParmDiaDaSemanaParaDevolver ;
		}

		public void executeSubmit( string aP0_UsbCod ,
								   out string aP1_ParmIndPossuiExcecao ,
								   out string aP2_ParmDiaDaSemanaParaDevolver )
		{
			indicaexcecaodiadasemanadaturma objindicaexcecaodiadasemanadaturma;
			objindicaexcecaodiadasemanadaturma = new indicaexcecaodiadasemanadaturma();
			objindicaexcecaodiadasemanadaturma.AV21UsbCod = aP0_UsbCod;
			objindicaexcecaodiadasemanadaturma.AV12ParmIndPossuiExcecao = "" ;
			objindicaexcecaodiadasemanadaturma.AV22ParmDiaDaSemanaParaDevolver = "" ;
			objindicaexcecaodiadasemanadaturma.context.SetSubmitInitialConfig(context);
			objindicaexcecaodiadasemanadaturma.initialize();
			// The out values below are copied from this instance, not from the queued one, so they
			// do not reflect the background run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objindicaexcecaodiadasemanadaturma);
			aP1_ParmIndPossuiExcecao=this.AV12ParmIndPossuiExcecao;
			aP2_ParmDiaDaSemanaParaDevolver=this.AV22ParmDiaDaSemanaParaDevolver;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((indicaexcecaodiadasemanadaturma)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		protected void executePrivate( )
		{
			// These defaults stand when no row exists, when UsbTurma is blank or when no entry
			// matches.
			AV12ParmIndPossuiExcecao = "N";
			AV22ParmDiaDaSemanaParaDevolver = "9";
			AV8UsbTurma = "";
			/* Using cursor P00A22 */
			pr_default.execute(0, new Object[] {AV21UsbCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A52UsbCod = P00A22_A52UsbCod[0];
				A1019UsbTurma = P00A22_A1019UsbTurma[0];
				A51TiuCod = P00A22_A51TiuCod[0];
				AV8UsbTurma = A1019UsbTurma;
				AV20TiuCod = A51TiuCod;
				// Only the first row is used, and the loop exits right after copying it.
				if (true) break;
			}
			// The cursor is closed whether or not a row was read.
			pr_default.close(0);
			// A missing row leaves AV8UsbTurma empty, so the lookup is skipped and the defaults
			// are returned.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8UsbTurma)) )
			{
				AV17TgeCodTabela = "EMPRETURMA";
				// Padding and then cutting to exactly three characters gives the key prefix a
				// fixed width. Example: TiuCod "A1" becomes "A1 ", so the range runs from "A1
				// 0000" to "A1 9999".
				AV19TipLeitorAuxiliar = StringUtil.Trim( AV20TiuCod) + StringUtil.Space( 3);
				AV19TipLeitorAuxiliar = StringUtil.Substring( AV19TipLeitorAuxiliar, 1, 3);
				AV16TgeCodChaveInicial = AV19TipLeitorAuxiliar + "0000";
				AV15TgeCodChaveFinal = AV19TipLeitorAuxiliar + "9999";
				new retornaregistrosdetabelagenerica(context ).execute( AV17TgeCodTabela, AV16TgeCodChaveInicial, AV15TgeCodChaveFinal, out  AV14SdtRolTabelaGenerica) ;
				// Collection items are walked from index 1 through Count inclusive.
				AV27GXV1 = 1;
				while ( AV27GXV1 <= AV14SdtRolTabelaGenerica.Count )
				{
					AV13SdtItemTabelaGenerica = ((SdtSdtTabelaGenerica)AV14SdtRolTabelaGenerica.Item(AV27GXV1));
					AV18TgeValConteudo = AV13SdtItemTabelaGenerica.gxTpr_Valconteudo;
					// Only the day and the related UsbTurma code from the decoder are used here;
					// the other two outputs are not read.
					new desfrangalhaexcecoesnoemprestimoporturma(context ).execute( AV18TgeValConteudo, out AV11IndDuplicarPrazoEmprestimo, out AV10DiaDaSemanaParaDevolver, out AV23IndDuplicarQuantidade, out AV9CodTurmaRelacionada) ;
					// Both sides are upper-cased first, so "a1b" matches "A1B".
					if ( StringUtil.StrCmp(StringUtil.Upper( AV8UsbTurma), StringUtil.Upper( AV9CodTurmaRelacionada)) == 0 )
					{
						AV22ParmDiaDaSemanaParaDevolver = AV10DiaDaSemanaParaDevolver;
						AV12ParmIndPossuiExcecao = "S";
						// The first match wins, and later entries are not decoded.
						if (true) break;
					}
					AV27GXV1 = (int)(AV27GXV1+1);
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
			AV8UsbTurma = "";
			scmdbuf = "";
			// Single-element arrays act as the cursor's row buffer, and getResults writes slot 0
			// of each.
			P00A22_A52UsbCod = new string[] {""} ;
			P00A22_A1019UsbTurma = new string[] {""} ;
			P00A22_A51TiuCod = new string[] {""} ;
			A52UsbCod = "";
			A1019UsbTurma = "";
			A51TiuCod = "";
			AV20TiuCod = "";
			AV17TgeCodTabela = "";
			AV19TipLeitorAuxiliar = "";
			AV16TgeCodChaveInicial = "";
			AV15TgeCodChaveFinal = "";
			AV14SdtRolTabelaGenerica = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
			AV13SdtItemTabelaGenerica = new SdtSdtTabelaGenerica(context);
			AV18TgeValConteudo = "";
			AV11IndDuplicarPrazoEmprestimo = "";
			AV10DiaDaSemanaParaDevolver = "";
			AV23IndDuplicarQuantidade = "";
			AV9CodTurmaRelacionada = "";
			// The buffer order here (UsbCod, UsbTurma, TiuCod) must match buf[0], buf[1] and
			// buf[2] in getResults.
			pr_default = new DataStoreProvider(context, new indicaexcecaodiadasemanadaturma__default(),
				new Object[][] {
					new Object[] {
					P00A22_A52UsbCod, P00A22_A1019UsbTurma, P00A22_A51TiuCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV27GXV1 ;
		private string AV21UsbCod ;
		private string AV22ParmDiaDaSemanaParaDevolver ;
		private string AV12ParmIndPossuiExcecao ;
		private string AV8UsbTurma ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string A1019UsbTurma ;
		private string A51TiuCod ;
		private string AV20TiuCod ;
		private string AV17TgeCodTabela ;
		private string AV19TipLeitorAuxiliar ;
		private string AV16TgeCodChaveInicial ;
		private string AV15TgeCodChaveFinal ;
		private string AV18TgeValConteudo ;
		private string AV11IndDuplicarPrazoEmprestimo ;
		private string AV10DiaDaSemanaParaDevolver ;
		private string AV23IndDuplicarQuantidade ;
		private string AV9CodTurmaRelacionada ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00A22_A52UsbCod ;
		private string[] P00A22_A1019UsbTurma ;
		private string[] P00A22_A51TiuCod ;
		private string aP1_ParmIndPossuiExcecao ;
		private string aP2_ParmDiaDaSemanaParaDevolver ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV14SdtRolTabelaGenerica ;
		private SdtSdtTabelaGenerica AV13SdtItemTabelaGenerica ;
	}

	public class indicaexcecaodiadasemanadaturma__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The static definitions are built once, on the first call, and then reused by every
			// instance.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00A22;
				 // The parameter is a 14-character NChar, the same width getResults uses for
				 // UsbCod.
				 prmP00A22 = new Object[] {
				 new ParDef("AV21UsbCod",GXType.NChar,14,0)
				 };
				 def= new CursorDef[] {
					new CursorDef("P00A22", "SELECT UsbCod, UsbTurma, TiuCod FROM Emt011 WHERE UsbCod = :AV21UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A22,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 are read with widths 14, 20 and 3 into slot 0 of buf[0],
					// buf[1] and buf[2].
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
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
					// parms[0] is the UsbCod passed to pr_default.execute(0, ...), bound as the
					// query's only parameter.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
