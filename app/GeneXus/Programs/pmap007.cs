/*
 * Moves MAT012 rows for one document, item, article and entity type from one entity code to
 * another, and returns how many rows it moved. pmap007 opens a SELECT cursor for rows that still
 * hold the old code, rewrites each one through an UPDATE cursor keyed on its full key, then
 * commits. pmap007__default supplies the SQL, binds the parameters and copies each fetched row
 * into the shared P00UN2 buffers. After the commit, the document's modification flag is set to
 * "S". Depending on the item number and entity type, pmap008, pmap079, pmip056 or pmap070 then
 * runs. Callers must enter through execute, executeUdp or executeSubmit, which set the inputs
 * before initialize and executePrivate run.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class pmap007 : GXProcedure
	{
		/// <summary>
		/// Used for a standalone run: it builds its own context and sets IsMain, so cleanup also
		/// closes the database connections.
		/// </summary>
		public pmap007( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used for a nested call that shares the caller's context; IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pmap007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the fetch
		/// buffers that the loop reads. The count comes back through the out parameter.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 int aP1_CedNroItem ,
							 short aP2_CedNroArti ,
							 string aP3_ScdTipEnti ,
							 string aP4_ParmCodEntidadeDe ,
							 string aP5_EntChrPara ,
							 out short aP6_ParmQtdEntradas )
		{
			this.A5DocNro = aP0_DocNro;
			this.A241CedNroItem = aP1_CedNroItem;
			this.A242CedNroArti = aP2_CedNroArti;
			this.A248ScdTipEnti = aP3_ScdTipEnti;
			this.AV30ParmCodEntidadeDe = aP4_ParmCodEntidadeDe;
			this.AV13EntChrPara = aP5_EntChrPara;
			this.AV29ParmQtdEntradas = 0 ;
			initialize();
			executePrivate();
			aP6_ParmQtdEntradas=this.AV29ParmQtdEntradas;
		}

		/// <summary>
		/// The private aP6 field only serves as the out target here; the value returned is the same
		/// count held in AV29ParmQtdEntradas.
		/// </summary>
		public short executeUdp( int aP0_DocNro ,
								 int aP1_CedNroItem ,
								 short aP2_CedNroArti ,
								 string aP3_ScdTipEnti ,
								 string aP4_ParmCodEntidadeDe ,
								 string aP5_EntChrPara )
		{
			execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArti, aP3_ScdTipEnti, aP4_ParmCodEntidadeDe, aP5_EntChrPara, out aP6_ParmQtdEntradas);
			return AV29ParmQtdEntradas ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread through a fresh instance that receives the inputs
		/// and the caller's context settings before initialize.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   int aP1_CedNroItem ,
								   short aP2_CedNroArti ,
								   string aP3_ScdTipEnti ,
								   string aP4_ParmCodEntidadeDe ,
								   string aP5_EntChrPara ,
								   out short aP6_ParmQtdEntradas )
		{
			pmap007 objpmap007;
			objpmap007 = new pmap007();
			objpmap007.A5DocNro = aP0_DocNro;
			objpmap007.A241CedNroItem = aP1_CedNroItem;
			objpmap007.A242CedNroArti = aP2_CedNroArti;
			objpmap007.A248ScdTipEnti = aP3_ScdTipEnti;
			objpmap007.AV30ParmCodEntidadeDe = aP4_ParmCodEntidadeDe;
			objpmap007.AV13EntChrPara = aP5_EntChrPara;
			objpmap007.AV29ParmQtdEntradas = 0 ;
			objpmap007.context.SetSubmitInitialConfig(context);
			objpmap007.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap007);
			// The out value is read from this instance's field, not from the queued instance.
			aP6_ParmQtdEntradas=this.AV29ParmQtdEntradas;
		}

		/// <summary>
		/// This is the entry point for thread-pool work. The exception is written to the event log
		/// and not rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			// The flag is forced to false here, so the debug messages below never reach
			// GX_msglist.
			AV27IndDebug = false ;
			AV29ParmQtdEntradas = 0 ;
			/* Using cursor P00UN2 */
			pr_default.execute(0, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A248ScdTipEnti, AV30ParmCodEntidadeDe});
			// Fetches one row per pass until the cursor reports status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The buffers hold only the current row, as written by getResults for cursor 0.
				A249ScdCodEnti = P00UN2_A249ScdCodEnti[0] ;
				A243CedNroSeqC = P00UN2_A243CedNroSeqC[0] ;
				A244CedNroRepC = P00UN2_A244CedNroRepC[0] ;
				A245ScdNroAgru = P00UN2_A245ScdNroAgru[0] ;
				A246ScdNroSeqS = P00UN2_A246ScdNroSeqS[0] ;
				A247ScdNroRepS = P00UN2_A247ScdNroRepS[0] ;
				// These copies exist only if at least one row matched. With no rows, the follow-up
				// calls get DocNro 0 and item 0, so the pmip056 branch runs with document 0.
				AV9DocNro = A5DocNro;
				AV19NroFasciculo = A241CedNroItem;
				AV22NroArtigo = A242CedNroArti;
				AV25ScdTipEntidade = A248ScdTipEnti;
				if ( AV27IndDebug )
				{
					Gx_msg = "Documento " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + "item " + StringUtil.Trim( StringUtil.Str( (decimal)(A241CedNroItem), 6, 0)) + " artigo " + StringUtil.Trim( StringUtil.Str( (decimal)(A242CedNroArti), 4, 0)) ;
					GX_msglist.addItem(Gx_msg);
				}
				// Only the code column changes; the sequence fields just read keep the UPDATE
				// pinned to this exact row.
				A249ScdCodEnti = AV13EntChrPara;
				// The counter is a short, so in C#'s default unchecked context it wraps to
				// negative after 32767 rows.
				AV29ParmQtdEntradas = (short)(AV29ParmQtdEntradas+1);
				/* Using cursor P00UN3 */
				pr_default.execute(1, new Object[] {A249ScdCodEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
				pr_default.close(1);
				// Marks MAT012 as changed in the smart cache, so cached results for that table are
				// not reused.
				dsDefault.SmartCacheProvider.SetUpdated("MAT012");
				pr_default.readNext(0);
			}
			// The updates are committed before any follow-up procedure runs.
			pr_default.close(0);
			context.CommitDataStores( "pmap007",pr_default);
			new gravaindicadormodificacaoemdocumento(context ).execute(  AV9DocNro,  "S") ;
			// Only for item 0 with entity type AU or AT: pmap008 is called with author update "S"
			// and classification update "N". AV11NomAutSemA is still empty when passed by ref.
			if ( (0==AV19NroFasciculo) )
			{
				if ( ( StringUtil.StrCmp(AV25ScdTipEntidade, "AU") == 0 ) || ( StringUtil.StrCmp(AV25ScdTipEntidade, "AT") == 0 ) )
				{
					AV15IndAtualizaAutor = "S";
					AV16IndAtualizaClassificacao = "N";
					if ( AV27IndDebug )
					{
						GX_msglist.addItem("Vou acertar nome do autor na tabela de documentos");
					}
					new pmap008(context ).execute( ref AV9DocNro, ref AV11NomAutSemA, ref AV15IndAtualizaAutor, ref AV16IndAtualizaClassificacao) ;
				}
			}
			if ( (0==AV19NroFasciculo) )
			{
				// For entity type ID, pmap079 receives the fixed values "041" and "a" with empty
				// content.
				if ( StringUtil.StrCmp(AV25ScdTipEntidade, "ID") == 0 )
				{
					AV28Conteudo = "";
					new pmap079(context ).execute(  AV9DocNro,  "041",  "a",  AV28Conteudo) ;
				}
			}
			// Item 0 goes to pmip056 with the document only. Any other item goes to pmap070 with
			// the article number passed twice, the action "ALTERAR" and three empty strings.
			if ( AV19NroFasciculo == 0 )
			{
				new pmip056(context ).execute(  AV9DocNro) ;
			}
			else
			{
				AV23DisTipEntidadeExterna = "";
				AV24CodEntidade = "";
				AV26DicNroEtiqueta = "";
				new pmap070(context ).execute(  AV9DocNro,  AV19NroFasciculo,  AV22NroArtigo,  AV22NroArtigo,  "ALTERAR",  AV23DisTipEntidadeExterna,  AV24CodEntidade,  AV26DicNroEtiqueta) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits again so that work done by the follow-up procedures on the shared context is
			// saved, then closes connections only for a standalone run.
			context.CommitDataStores( "pmap007",pr_default);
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

		/// <summary>
		/// Each buffer has one slot, because getResults overwrites it for every fetched row. The
		/// array of buffer sets follows cursor order, and the UPDATE cursor's set is empty since it
		/// returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00UN2_A5DocNro = new int[1] ;
			P00UN2_A241CedNroItem = new int[1] ;
			P00UN2_A242CedNroArti = new short[1] ;
			P00UN2_A248ScdTipEnti = new string[] {""} ;
			P00UN2_A249ScdCodEnti = new string[] {""} ;
			P00UN2_A243CedNroSeqC = new short[1] ;
			P00UN2_A244CedNroRepC = new short[1] ;
			P00UN2_A245ScdNroAgru = new short[1] ;
			P00UN2_A246ScdNroSeqS = new short[1] ;
			P00UN2_A247ScdNroRepS = new short[1] ;
			A249ScdCodEnti = "";
			AV25ScdTipEntidade = "";
			Gx_msg = "";
			AV15IndAtualizaAutor = "";
			AV16IndAtualizaClassificacao = "";
			AV11NomAutSemA = "";
			AV28Conteudo = "";
			AV23DisTipEntidadeExterna = "";
			AV24CodEntidade = "";
			AV26DicNroEtiqueta = "";
			pr_default = new DataStoreProvider(context, new pmap007__default(),
				new Object[][] {
					new Object[] {
					P00UN2_A5DocNro, P00UN2_A241CedNroItem, P00UN2_A242CedNroArti, P00UN2_A248ScdTipEnti, P00UN2_A249ScdCodEnti, P00UN2_A243CedNroSeqC, P00UN2_A244CedNroRepC, P00UN2_A245ScdNroAgru, P00UN2_A246ScdNroSeqS, P00UN2_A247ScdNroRepS
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields mirror MAT012 columns of the current row or key; AV-prefixed fields
		/// are procedure variables.
		/// </summary>
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int AV9DocNro ;
		private int AV19NroFasciculo ;
		private short A242CedNroArti ;
		private short AV29ParmQtdEntradas ;
		private short A243CedNroSeqC ;
		private short A244CedNroRepC ;
		private short A245ScdNroAgru ;
		private short A246ScdNroSeqS ;
		private short A247ScdNroRepS ;
		private short AV22NroArtigo ;
		private string scmdbuf ;
		private string A248ScdTipEnti ;
		private string A249ScdCodEnti ;
		private string AV25ScdTipEntidade ;
		private string AV30ParmCodEntidadeDe ;
		private string AV13EntChrPara ;
		private string Gx_msg ;
		private string AV15IndAtualizaAutor ;
		private string AV16IndAtualizaClassificacao ;
		private string AV11NomAutSemA ;
		private string AV23DisTipEntidadeExterna ;
		private string AV24CodEntidade ;
		private string AV26DicNroEtiqueta ;
		private bool AV27IndDebug ;
		private string AV28Conteudo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00UN2_A5DocNro ;
		private int[] P00UN2_A241CedNroItem ;
		private short[] P00UN2_A242CedNroArti ;
		private string[] P00UN2_A248ScdTipEnti ;
		private string[] P00UN2_A249ScdCodEnti ;
		private short[] P00UN2_A243CedNroSeqC ;
		private short[] P00UN2_A244CedNroRepC ;
		private short[] P00UN2_A245ScdNroAgru ;
		private short[] P00UN2_A246ScdNroSeqS ;
		private short[] P00UN2_A247ScdNroRepS ;
		private short aP6_ParmQtdEntradas ;
	}

	/// <summary>
	/// Provides the two cursor definitions, binds their parameters by cursor index and maps fetched
	/// columns into the caller's buffers.
	/// </summary>
	public class pmap007__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array positions are the cursor numbers used by pr_default: 0 for the SELECT and
			// 1 for the UPDATE.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once, on the first getCursors call, and reused by every instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00UN2 ;
				 // Each entry gives the parameter name, database type and two size values; the
				 // string widths 2 and 20 match the reads in getResults.
				 prmP00UN2 = new Object[] {
				 new Object[] {"DocNro",System.Data.DbType.Int32,6,0} ,
				 new Object[] {"CedNroItem",System.Data.DbType.Int32,6,0} ,
				 new Object[] {"CedNroArti",System.Data.DbType.Int16,4,0} ,
				 new Object[] {"ScdTipEnti",System.Data.DbType.String,2,0} ,
				 new Object[] {"AV30ParmCodEntidadeDe",System.Data.DbType.String,20,0}
				 } ;
				 Object[] prmP00UN3 ;
				 prmP00UN3 = new Object[] {
				 new Object[] {"ScdCodEnti",System.Data.DbType.String,20,0} ,
				 new Object[] {"DocNro",System.Data.DbType.Int32,6,0} ,
				 new Object[] {"CedNroItem",System.Data.DbType.Int32,6,0} ,
				 new Object[] {"CedNroArti",System.Data.DbType.Int16,4,0} ,
				 new Object[] {"CedNroSeqC",System.Data.DbType.Int16,4,0} ,
				 new Object[] {"CedNroRepC",System.Data.DbType.Int16,4,0} ,
				 new Object[] {"ScdNroAgru",System.Data.DbType.Int16,4,0} ,
				 new Object[] {"ScdNroSeqS",System.Data.DbType.Int16,4,0} ,
				 new Object[] {"ScdNroRepS",System.Data.DbType.Int16,4,0}
				 } ;
				 // The SELECT's placeholders appear in the same order as prmP00UN2. Rows come back
				 // sorted by key, so the count covers each matching row once.
				 def = new CursorDef[] {
					 new CursorDef("P00UN2", "SELECT DocNro, CedNroItem, CedNroArti, ScdTipEnti, ScdCodEnti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE (DocNro = ? and CedNroItem = ? and CedNroArti = ? and ScdTipEnti = ?) and (ScdCodEnti = ( ?)) ORDER BY DocNro, CedNroItem, CedNroArti, ScdTipEnti, ScdCodEnti ",false, GxErrorMask.GX_NOMASK, false, this,prmP00UN2,100,0,true,false )
					,new CursorDef("P00UN3", "UPDATE MAT012 SET ScdCodEnti=?  WHERE DocNro = ? AND CedNroItem = ? AND CedNroArti = ? AND CedNroSeqC = ? AND CedNroRepC = ? AND ScdNroAgru = ? AND ScdNroSeqS = ? AND ScdNroRepS = ?", GxErrorMask.GX_NOMASK,prmP00UN3)
				 };
			 }
		}

		/// <summary>
		/// Columns 1 to 10 go into buffers 0 to 9, the same order used in initialize. The two text
		/// columns are read at widths 2 and 20.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf)
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					((string[]) buf[4])[0] = rslt.getString(5, 20);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					break;
			}
		}

		/// <summary>
		/// Positions are 1-based. Each cast unboxes, so a value passed in execute's object array as
		/// the wrong type, such as an int for a short, throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameter(8, (short)parms[7]);
					stmt.SetParameter(9, (short)parms[8]);
					break;
			}
		}

	}

}
