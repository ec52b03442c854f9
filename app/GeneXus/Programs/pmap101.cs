/*
 * Rebuilds the two stored title fields of one document in T0008 from its field content.
 * executePrivate locks the document row with cursor 0, assembles title and subtitle through
 * pmap092 and pmap093, derives a sort title either from an indicator offset or through
 * garnorex085, and writes both back with cursor 1 before cleanup commits. Only the first matching
 * row is handled. initialize must run first, since it creates the provider and the result buffers
 * that getResults in pmap101__default fills.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pmap101 : GXProcedure
	{
		public pmap101( )
		{
		   context = new GxContext();
		   DataStoreUtil.LoadDataStores( context);
		   dsDefault = context.GetDataStore("Default");;
		   IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
		}

		public pmap101( IGxContext context )
		{
		   this.context = context;
			IsMain = false;
		   dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro )
		{
			this.AV29DocNro = aP0_DocNro;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a new instance with its own context and the caller's submit settings, queued on
		/// a pool thread; the method returns before the work is done.
		/// </summary>
		public void executeSubmit( int aP0_DocNro )
		{
			pmap101 objpmap101;
			objpmap101 = new pmap101();
			objpmap101.AV29DocNro = aP0_DocNro;
			objpmap101.context.SetSubmitInitialConfig(context);
			objpmap101.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpmap101);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pmap101)(stateInfo)).executePrivate();
			}
			catch ( Exception exceptionInfo )
			{
				GXUtil.SaveToEventLog("Design", exceptionInfo);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			new retornaconfiguracao_ord_titulo(context ).execute( out  AV33TipOrdenacaoTitulo) ;
			AV10PrimVez = "S";
			/* Using cursor P00772 */
			pr_default.execute(0, new Object[] {AV29DocNro});
			// Status 101 ends the loop when no row matches; the break at the end means at most one
			// row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P00772_A1TidCod[0];
				A5DocNro = P00772_A5DocNro[0];
				A10DocDatInse = P00772_A10DocDatInse[0];
				A939TidCodDici = P00772_A939TidCodDici[0];
				A500DocDesL1Ti = P00772_A500DocDesL1Ti[0];
				A12DocDesTitu = P00772_A12DocDesTitu[0];
				A939TidCodDici = P00772_A939TidCodDici[0];
				// The dictionary code with field "245" and subfield "a" goes to pmap092, whose two
				// sequence numbers let pmap093 return the content for this document.
				new pmap092(context ).execute(  A939TidCodDici,  "245",  "a", out  AV30DicNroSequencia, out  AV31DisNroSequenciaSubcampo) ;
				new pmap093(context ).execute(  A5DocNro,  AV30DicNroSequencia,  AV31DisNroSequenciaSubcampo, out  AV32CvdValConteudo) ;
				AV18DocDesL1Titulo = LVCharUtil.GetLineWrap( AV32CvdValConteudo, 1, 250);
				AV18DocDesL1Titulo = StringUtil.Trim( AV18DocDesL1Titulo);
				// A subtitle is fetched only when the title is under 58 characters, the DocDesTitu
				// width: a 20-character title gets subfield "b" added, a 60-character one does
				// not.
				if ( StringUtil.Len( AV18DocDesL1Titulo) < 58 )
				{
					new pmap092(context ).execute(  A939TidCodDici,  "245",  "b", out  AV30DicNroSequencia, out  AV31DisNroSequenciaSubcampo) ;
					new pmap093(context ).execute(  A5DocNro,  AV30DicNroSequencia,  AV31DisNroSequenciaSubcampo, out  AV32CvdValConteudo) ;
					AV42DscSubtitulo = LVCharUtil.GetLineWrap( AV32CvdValConteudo, 1, 250);
				}
				else
				{
					AV42DscSubtitulo = "";
				}
				// Both parts are trimmed and joined with a single space, so "Dom" and "Casmurro"
				// give "Dom Casmurro".
				AV43DscTituloSubtitulo = StringUtil.Trim( StringUtil.Trim( AV18DocDesL1Titulo) + " " + StringUtil.Trim( AV42DscSubtitulo));
				// With the setting equal to "Indicador", garnorex016 produces the sort text from
				// the joined title with 100 as its second argument, and the field's second
				// indicator may then skip leading characters.
				if ( StringUtil.StrCmp(AV33TipOrdenacaoTitulo, "Indicador") == 0 )
				{
					new garnorex016(context ).execute(  AV43DscTituloSubtitulo,  100, out  AV19DocDesTituloSemAcento) ;
					AV34CedNroItem = 0;
					AV35CedNroArtigo = 0;
					// Item 0, article 0 and repetition 1 are passed with AV30DicNroSequencia,
					// which holds the sequence from whichever pmap092 call ran last, the subfield
					// "b" one when a subtitle was fetched.
					AV37CedNroRepCampo = 1;
					new retornaindicadoresdocampo(context ).execute(  A5DocNro,  AV34CedNroItem,  AV35CedNroArtigo,  AV30DicNroSequencia,  AV37CedNroRepCampo, out  AV38CedVal1Indicador, out  AV39CedVal2Indicador) ;
					// A second indicator of "4" gives start position 5, so the first four
					// characters are dropped and up to 58 kept; a value of 0 leaves the text as it
					// is.
					if ( NumberUtil.Val( AV39CedVal2Indicador, ".") > Convert.ToDecimal( 0 ))
					{
						AV40PosicaoInicial = (short)(NumberUtil.Val( AV39CedVal2Indicador, ".")+1);
						AV19DocDesTituloSemAcento = StringUtil.Substring( AV19DocDesTituloSemAcento, AV40PosicaoInicial, 58);
					}
				}
				else
				{
					// Otherwise garnorex085 receives the joined title and sets the sort text
					// through its second ref argument.
					new garnorex085(context ).execute( ref  AV43DscTituloSubtitulo, ref  AV19DocDesTituloSemAcento) ;
				}
				// Both branches end here: special characters are removed, then the result is cut
				// to 58 characters, the DocDesTitu width.
				new eliminacaracterespecialdastring(context ).execute( ref  AV19DocDesTituloSemAcento) ;
				AV19DocDesTituloSemAcento = StringUtil.Substring( AV19DocDesTituloSemAcento, 1, 58);
				// The first title line alone, not the joined title, goes to DocDesL1Ti.
				A500DocDesL1Ti = AV18DocDesL1Titulo;
				A12DocDesTitu = AV19DocDesTituloSemAcento;
				/* Using cursor P00773 */
				pr_default.execute(1, new Object[] {A500DocDesL1Ti, A12DocDesTitu, A5DocNro});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("T0008");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commit happens before the connections close, so the update is kept; connections are
			// closed only on a standalone run.
			context.CommitDataStores( "pmap101",pr_default);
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
			AV33TipOrdenacaoTitulo = "";
			AV10PrimVez = "";
			scmdbuf = "";
			// Each buffer is a one-element array that cursor 0 fills in place on every fetch, and
			// the loop copies index 0 into the A fields.
			P00772_A1TidCod = new string[] {""} ;
			P00772_A5DocNro = new int[1] ;
			P00772_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
			P00772_A939TidCodDici = new string[] {""} ;
			P00772_A500DocDesL1Ti = new string[] {""} ;
			P00772_A12DocDesTitu = new string[] {""} ;
			A1TidCod = "";
			A10DocDatInse = DateTime.MinValue;
			A939TidCodDici = "";
			A500DocDesL1Ti = "";
			A12DocDesTitu = "";
			AV32CvdValConteudo = "";
			AV18DocDesL1Titulo = "";
			AV42DscSubtitulo = "";
			AV43DscTituloSubtitulo = "";
			AV19DocDesTituloSemAcento = "";
			AV38CedVal1Indicador = "";
			AV39CedVal2Indicador = "";
			pr_default = new DataStoreProvider(context, new pmap101__default(),
				new Object[][] {
					new Object[] {
					P00772_A1TidCod, P00772_A5DocNro, P00772_A10DocDatInse, P00772_A939TidCodDici, P00772_A500DocDesL1Ti, P00772_A12DocDesTitu
					}
					, new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV30DicNroSequencia ;
		private short AV31DisNroSequenciaSubcampo ;
		private short AV35CedNroArtigo ;
		private short AV37CedNroRepCampo ;
		private short AV40PosicaoInicial ;
		private int AV29DocNro ;
		private int A5DocNro ;
		private int AV34CedNroItem ;
		private string AV33TipOrdenacaoTitulo ;
		private string AV10PrimVez ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A939TidCodDici ;
		private string A500DocDesL1Ti ;
		private string A12DocDesTitu ;
		private string AV18DocDesL1Titulo ;
		private string AV42DscSubtitulo ;
		private string AV43DscTituloSubtitulo ;
		private string AV19DocDesTituloSemAcento ;
		private string AV38CedVal1Indicador ;
		private string AV39CedVal2Indicador ;
		private DateTime A10DocDatInse ;
		private string AV32CvdValConteudo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00772_A1TidCod ;
		private int[] P00772_A5DocNro ;
		private DateTime[] P00772_A10DocDatInse ;
		private string[] P00772_A939TidCodDici ;
		private string[] P00772_A500DocDesL1Ti ;
		private string[] P00772_A12DocDesTitu ;
	}

	public class pmap101__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Cursor 0 joins T0001 for TidCodDici and locks DocDesL1Ti and DocDesTitu with
				 // FOR UPDATE NOWAIT, so a row already locked elsewhere makes the select fail at
				 // once instead of waiting.
				 def = new CursorDef[] {
					new CursorDef("P00772", "SELECT T1.TidCod, T1.DocNro, T1.DocDatInse, T2.TidCodDici, T1.DocDesL1Ti, T1.DocDesTitu FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV29DocNro ORDER BY T1.DocNro  FOR UPDATE OF T1.DocDesL1Ti, T1.DocDesTitu NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {
					new Object[]{"AV29DocNro",GXType.Int32,6,0}
					} ,1, GxCacheFrequency.OFF ,true,true ),
					new CursorDef("P00773", "UPDATE T0008 SET DocDesL1Ti=:DocDesL1Ti, DocDesTitu=:DocDesTitu  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {
					new Object[]{"DocDesL1Ti",GXType.NVarChar,250,0} ,
					new Object[]{"DocDesTitu",GXType.NVarChar,58,0} ,
					new Object[]{"DocNro",GXType.Int32,6,0}
					} )
				};
			}
		}
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					// Column order and widths follow the SELECT: 3 for the two codes, 250 and 58
					// for the title columns.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 250);
					((string[]) buf[5])[0] = rslt.getString(6, 58);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
					// Parameter order matches the UPDATE: the two titles first, then DocNro for
					// the WHERE clause.
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
			}
		}

	}

}
