/*
 * Writes the value returned by retornaconfiguracao_cod_fc_loc into an authority record, but only
 * when table MAT015 has no row for that authority number. executePrivate first fetches that value
 * and stops if it is blank. It then checks MAT015 for a row with the authority number. If there is
 * none, it runs pmap092, pmap048 and pmap049 in that order for "003" (subfield " ") and again for
 * "040" (subfield "a"), and only pmap049 receives the fetched value. The nested __default class
 * holds the SQL, binds the one parameter and copies the row into the one-element arrays that
 * initialize registers, so initialize must run before executePrivate.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.UI;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class gravacodigofontecatalogadoraemnovaautoridade : GXProcedure {
		/// <summary>
		/// Builds a private context and sets IsMain, so cleanup closes this instance's own
		/// connections.
		/// </summary>
		public gravacodigofontecatalogadoraemnovaautoridade( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public gravacodigofontecatalogadoraemnovaautoridade( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. initialize must come first because it creates pr_default, which
		/// executePrivate uses.
		/// </summary>
		public void execute( int aP0_ParmNroAutoridade )
		{
			this.AV21ParmNroAutoridade = aP0_ParmNroAutoridade;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_ParmNroAutoridade )
		{
			gravacodigofontecatalogadoraemnovaautoridade objgravacodigofontecatalogadoraemnovaautoridade;
			objgravacodigofontecatalogadoraemnovaautoridade = new gravacodigofontecatalogadoraemnovaautoridade();
			objgravacodigofontecatalogadoraemnovaautoridade.AV21ParmNroAutoridade = aP0_ParmNroAutoridade;
			objgravacodigofontecatalogadoraemnovaautoridade.context.SetSubmitInitialConfig(context);
			objgravacodigofontecatalogadoraemnovaautoridade.initialize();
			// Runs on a pool thread and returns at once. A failure of the queued run is written
			// to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravacodigofontecatalogadoraemnovaautoridade);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gravacodigofontecatalogadoraemnovaautoridade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The out value is the one later passed to both pmap049 calls.
			new retornaconfiguracao_cod_fc_loc(context ).execute( out  AV8CodFonteCatalogadora) ;
			// RTrim makes an all-space value count as empty, so a blank configuration ends the run
			// with nothing written.
			if ( StringUtil.Len( StringUtil.RTrim( AV8CodFonteCatalogadora)) == 0 )
			{
				cleanup();
				if (true) return;
			}
			AV9ExisteRegistro = "N";
			/* Using cursor P01FD2 */
			pr_default.execute(0, new Object[] {AV21ParmNroAutoridade});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A255AtdNro = P01FD2_A255AtdNro[0];
				A873SatCampo1L = P01FD2_A873SatCampo1L[0];
				A259CatNroSeqC = P01FD2_A259CatNroSeqC[0];
				A260CatNroRepC = P01FD2_A260CatNroRepC[0];
				A261SatNroSeqS = P01FD2_A261SatNroSeqS[0];
				A262SatNroRepS = P01FD2_A262SatNroRepS[0];
				AV9ExisteRegistro = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// If a MAT015 row already exists for this authority, the record is left unchanged.
			if ( StringUtil.StrCmp(AV9ExisteRegistro, "S") == 0 )
			{
				cleanup();
				if (true) return;
			}
			else
			{
				// Both field groups written below use field repetition 1, an empty indicator and
				// subfield repetition 1.
				AV14CedNroRepCampo = 1;
				AV15ValIndicador = "";
				AV17ScdNroAgrupamento = 1;
				AV18ScdNroRepSubcampo = 1;
				// pmap092 fills AV13DicNroSequencia and AV16DisNroSequenciaSubcampo, which the
				// next two calls use for "003".
				new pmap092(context ).execute( "AUT", "003", " ", out  AV13DicNroSequencia, out  AV16DisNroSequenciaSubcampo) ;
				// The mode string goes into a temporary because pmap048 takes it by ref.
				GXt_char1 = "UPD";
				new pmap048(context ).execute( ref  GXt_char1, ref  AV21ParmNroAutoridade, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV15ValIndicador) ;
				GXt_char2 = "INS";
				new pmap049(context ).execute( ref  GXt_char2, ref  AV21ParmNroAutoridade, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV16DisNroSequenciaSubcampo, ref  AV18ScdNroRepSubcampo, ref  AV8CodFonteCatalogadora) ;
				// The same three-call sequence runs for "040" subfield "a". It overwrites the
				// sequence numbers, so nothing from the "003" lookup carries over.
				new pmap092(context ).execute( "AUT", "040", "a", out  AV13DicNroSequencia, out  AV16DisNroSequenciaSubcampo) ;
				GXt_char3 = "UPD";
				new pmap048(context ).execute( ref  GXt_char3, ref  AV21ParmNroAutoridade, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV15ValIndicador) ;
				GXt_char4 = "INS";
				new pmap049(context ).execute( ref  GXt_char4, ref  AV21ParmNroAutoridade, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV16DisNroSequenciaSubcampo, ref  AV18ScdNroRepSubcampo, ref  AV8CodFonteCatalogadora) ;
			}
			cleanup();
		}

		/// <summary>
		/// Every exit from executePrivate goes through here. Connections are closed only when this
		/// instance owns its context.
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

		public override void initialize( )
		{
			AV8CodFonteCatalogadora = "";
			AV9ExisteRegistro = "";
			scmdbuf = "";
			// Each array holds one row. Their order here must match the buf indexes filled in
			// getResults.
			P01FD2_A255AtdNro = new int[1] ;
			P01FD2_A873SatCampo1L = new string[] {""} ;
			P01FD2_A259CatNroSeqC = new short[1] ;
			P01FD2_A260CatNroRepC = new short[1] ;
			P01FD2_A261SatNroSeqS = new short[1] ;
			P01FD2_A262SatNroRepS = new short[1] ;
			A873SatCampo1L = "";
			AV15ValIndicador = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			pr_default = new DataStoreProvider(context, new gravacodigofontecatalogadoraemnovaautoridade__default(),
				new Object[][] {
					new Object[] {
					P01FD2_A255AtdNro, P01FD2_A873SatCampo1L, P01FD2_A259CatNroSeqC, P01FD2_A260CatNroRepC, P01FD2_A261SatNroSeqS, P01FD2_A262SatNroRepS
					}
				}
			);
			// Clears the context error code before any cursor runs.
			context.Gx_err = 0;
		}

		private short A259CatNroSeqC ;
		private short A260CatNroRepC ;
		private short A261SatNroSeqS ;
		private short A262SatNroRepS ;
		private short AV14CedNroRepCampo ;
		private short AV16DisNroSequenciaSubcampo ;
		private short AV17ScdNroAgrupamento ;
		private short AV18ScdNroRepSubcampo ;
		private short AV13DicNroSequencia ;
		private int AV21ParmNroAutoridade ;
		private int A255AtdNro ;
		private string AV8CodFonteCatalogadora ;
		private string AV9ExisteRegistro ;
		private string scmdbuf ;
		private string A873SatCampo1L ;
		private string AV15ValIndicador ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01FD2_A255AtdNro ;
		private string[] P01FD2_A873SatCampo1L ;
		private short[] P01FD2_A259CatNroSeqC ;
		private short[] P01FD2_A260CatNroRepC ;
		private short[] P01FD2_A261SatNroSeqS ;
		private short[] P01FD2_A262SatNroRepS ;
	}

	/// <summary>
	/// Cursor helper for the provider, which uses it to define, bind and read cursor 0.
	/// </summary>
	public class gravacodigofontecatalogadoraemnovaautoridade__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built on the first getCursors call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01FD2;
				 prmP01FD2 = new Object[] {
				new Object[] {"AV21ParmNroAutoridade",GXType.Int32,6,0}
				};
				 // rownum <= 1 keeps at most one row, because only the existence of a row matters.
				 // The single parameter is an Int32 declared with 6 digits.
				 def= new CursorDef[] {
					new CursorDef("P01FD2", "SELECT * FROM (SELECT AtdNro, SatCampo1L, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS FROM MAT015 WHERE AtdNro = :AV21ParmNroAutoridade ORDER BY AtdNro) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FD2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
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
						// Position 1 matches the only placeholder, :AV21ParmNroAutoridade.
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

}
