/*
 * Looks for another MAT013 row that has the same field code and sort value as a given row, and
 * reports whether any such row also has the same identification text. execute copies the inputs
 * into fields, and initialize binds one-row buffers to the single cursor defined in
 * pmap100__default. executePrivate then walks the rows, comparing the texts without regard to
 * case, and stops at the first match. The results are a flag of "S" or "N" and the matched row's
 * AtdNro, or 0 when nothing matches.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebPanel;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class pmap100 : GXProcedure
	{
		override public void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer holds one element, and index 0 is overwritten for every fetched row.
			// These four arrays must stay in the same order as the buf slots that getResults
			// fills.
			P015J2_A256AtdCodCamp = new string[] {""} ;
			P015J2_A255AtdNro = new int[1] ;
			P015J2_A257AtdValOrde = new string[] {""} ;
			P015J2_A380AtdDesIden = new string[] {""} ;
			A256AtdCodCamp = "";
			A257AtdValOrde = "";
			A380AtdDesIden = "";
			pr_default = new DataStoreProvider(context, new pmap100__default(),
				new Object[][ ] {
					new Object[] {
					P015J2_A256AtdCodCamp, P015J2_A255AtdNro, P015J2_A257AtdValOrde, P015J2_A380AtdDesIden
					}
				}
			);
			context.Gx_err = 0;
		}

		public pmap100( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap100( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_AtdValOrdenacao ,
                           string aP1_AtdDesIdentificacaoAux ,
                           int aP2_AutNroOrig ,
                           string aP3_AtdCodCampoOrigem ,
                           out int aP4_AutNroNovo ,
                           out string aP5_IndAchou )
		{
			this.AV11AtdValOrdenacao = aP0_AtdValOrdenacao;
			this.AV9AtdDesIdentificacaoAux = aP1_AtdDesIdentificacaoAux;
			this.AV19AutNroOrig = aP2_AutNroOrig;
			this.AV22AtdCodCampoOrigem = aP3_AtdCodCampoOrigem;
			this.AV8AutNroNovo = 0 ;
			this.AV21IndAchou = "" ;
			initialize();
			executePrivate();
			aP4_AutNroNovo=this.AV8AutNroNovo;
			aP5_IndAchou=this.AV21IndAchou;
		}

		public string executeUdp( string aP0_AtdValOrdenacao ,
                                string aP1_AtdDesIdentificacaoAux ,
                                int aP2_AutNroOrig ,
                                string aP3_AtdCodCampoOrigem ,
                                out int aP4_AutNroNovo )
		{
			// The flag is the return value and the number goes out through the parameter; the
			// flag's out slot is the private aP5_IndAchou field, which serves only as a sink.
			execute(aP0_AtdValOrdenacao, aP1_AtdDesIdentificacaoAux, aP2_AutNroOrig, aP3_AtdCodCampoOrigem, out aP4_AutNroNovo, out aP5_IndAchou);
			return AV21IndAchou ;
		}

		public void executeSubmit( string aP0_AtdValOrdenacao ,
                                 string aP1_AtdDesIdentificacaoAux ,
                                 int aP2_AutNroOrig ,
                                 string aP3_AtdCodCampoOrigem ,
                                 out int aP4_AutNroNovo ,
                                 out string aP5_IndAchou )
		{
			pmap100 objpmap100;
			objpmap100 = new pmap100();
			objpmap100.AV11AtdValOrdenacao = aP0_AtdValOrdenacao;
			objpmap100.AV9AtdDesIdentificacaoAux = aP1_AtdDesIdentificacaoAux;
			objpmap100.AV19AutNroOrig = aP2_AutNroOrig;
			objpmap100.AV22AtdCodCampoOrigem = aP3_AtdCodCampoOrigem;
			objpmap100.AV8AutNroNovo = 0 ;
			objpmap100.AV21IndAchou = "" ;
			objpmap100.context.SetSubmitInitialConfig(context);
			objpmap100.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap100);
			// These read this instance's fields, not those of objpmap100, whose query runs later
			// on another thread.
			aP4_AutNroNovo=this.AV8AutNroNovo;
			aP5_IndAchou=this.AV21IndAchou;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap100)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// These are the results when nothing is found: if the cursor yields no rows, or none
			// with matching text, the procedure returns "N" and 0.
			AV21IndAchou = "N" ;
			AV8AutNroNovo = 0 ;
			/* Using cursor P015J2 */
			pr_default.execute(0, new Object[] {AV22AtdCodCampoOrigem, AV11AtdValOrdenacao, AV19AutNroOrig});
			// A status of 101 from the provider ends the loop once no rows remain.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A256AtdCodCamp = P015J2_A256AtdCodCamp[0] ;
				A255AtdNro = P015J2_A255AtdNro[0] ;
				A257AtdValOrde = P015J2_A257AtdValOrde[0] ;
				A380AtdDesIden = P015J2_A380AtdDesIden[0] ;
				// Both sides are upper-cased before the comparison, so a row text of "Rua a"
				// matches an input of "RUA A".
				if ( StringUtil.StrCmp(StringUtil.Upper( A380AtdDesIden), StringUtil.Upper( AV9AtdDesIdentificacaoAux)) == 0 )
				{
					AV21IndAchou = "S" ;
					// Only the first matching row in cursor order is kept; the break below stops
					// the scan, so later matches are never examined.
					AV8AutNroNovo = A255AtdNro ;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		private int AV19AutNroOrig ;
		private int AV8AutNroNovo ;
		private int A255AtdNro ;
		private string AV11AtdValOrdenacao ;
		private string AV9AtdDesIdentificacaoAux ;
		private string AV22AtdCodCampoOrigem ;
		private string AV21IndAchou ;
		private string scmdbuf ;
		private string A256AtdCodCamp ;
		private string A257AtdValOrde ;
		private string A380AtdDesIden ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P015J2_A256AtdCodCamp ;
		private int[] P015J2_A255AtdNro ;
		private string[] P015J2_A257AtdValOrde ;
		private string[] P015J2_A380AtdDesIden ;
		private int aP4_AutNroNovo ;
		private string aP5_IndAchou ;
	}

	public class pmap100__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Because the field is static, the definition is built on the first getCursors call and
		/// reused by every later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The WHERE clause fixes both AtdCodCamp and AtdValOrde, so the ORDER BY on those
				 // columns sets no order among the returned rows. The row whose AtdNro equals the
				 // original number is excluded, so the given row can never match itself.
				 def = new CursorDef[] {
					 new CursorDef("P015J2", "SELECT AtdCodCamp, AtdNro, AtdValOrde, AtdDesIden FROM MAT013 WHERE (AtdCodCamp = :AV22AtdCodCampoOrigem and AtdValOrde = :AV11AtdValOrdenacao) AND (AtdNro <> :AV19AutNroOrig) ORDER BY AtdCodCamp, AtdValOrde ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV22AtdCodCampoOrigem",GXType.Char,3,0} ,new Object[] {"AV11AtdValOrdenacao",GXType.Char,50,0} ,new Object[] {"AV19AutNroOrig",GXType.Int32,6,0}},100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT list order. The second argument gives the length of
				// each text column: 3, 50 and 200.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((string[]) buf[3])[0] = rslt.getString(4, 200);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 object[] parms )
		{
					switch ( cursor )
					{
						case 0 :
							// The first two values are bound as char to match their Char
							// declarations of length 3 and 50 in the cursor; the row number is
							// declared Int32.
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameter(3, (int)parms[2]);
							return;
					}
		}
	}

}
