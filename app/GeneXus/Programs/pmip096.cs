/*
 * Packs or unpacks four settings and an amount held in the CHAR 30 column TidCampo2L of the T0001
 * row whose TidCod matches. With TipFuncao "SEPARA", it first resets the ref outputs to defaults,
 * which stay in place when no row matches, and then splits the stored text into them. With
 * "MONTAR", it builds the text from the ref inputs. executePrivate reads and locks the row through
 * cursor P005V2 and writes TidCampo2L back through P005V3 for every row read, in any mode. cleanup
 * then commits, and pmip096__default holds the SQL and the bindings.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pmip096 : GXProcedure
	{
		public pmip096( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip096( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_TidCod ,
				 String aP1_TipFuncao ,
				 ref String aP2_TidIndExibirUrl ,
				 ref String aP3_TidCod1CampoAExibir ,
				 ref String aP4_TidCod2CampoAExibir ,
				 ref String aP5_TidTipColunaChamada ,
				 ref decimal aP6_TidValLocacao )
		{
			this.A1TidCod = aP0_TidCod;
			this.AV14TipFuncao = aP1_TipFuncao;
			// The ref values are inputs for "MONTAR". For "SEPARA" they are overwritten before
			// being read.
			this.AV12TidIndExibirUrl = aP2_TidIndExibirUrl;
			this.AV10TidCod1CampoAExibir = aP3_TidCod1CampoAExibir;
			this.AV11TidCod2CampoAExibir = aP4_TidCod2CampoAExibir;
			this.AV13TidTipColunaChamada = aP5_TidTipColunaChamada;
			this.AV16TidValLocacao = aP6_TidValLocacao;
			initialize();
			executePrivate();
			// Outputs are copied back to the caller only after the whole run, including the commit
			// in cleanup.
			aP2_TidIndExibirUrl=this.AV12TidIndExibirUrl;
			aP3_TidCod1CampoAExibir=this.AV10TidCod1CampoAExibir;
			aP4_TidCod2CampoAExibir=this.AV11TidCod2CampoAExibir;
			aP5_TidTipColunaChamada=this.AV13TidTipColunaChamada;
			aP6_TidValLocacao=this.AV16TidValLocacao;
		}

		/// <summary>
		/// Same as execute, but returns the amount; the other outputs still come back through the
		/// refs.
		/// </summary>
		public decimal executeUdp( String aP0_TidCod ,
					   String aP1_TipFuncao ,
					   ref String aP2_TidIndExibirUrl ,
					   ref String aP3_TidCod1CampoAExibir ,
					   ref String aP4_TidCod2CampoAExibir ,
					   ref String aP5_TidTipColunaChamada )
		{
			execute(aP0_TidCod, aP1_TipFuncao, ref aP2_TidIndExibirUrl, ref aP3_TidCod1CampoAExibir, ref aP4_TidCod2CampoAExibir, ref aP5_TidTipColunaChamada, ref aP6_TidValLocacao);
			return AV16TidValLocacao ;
		}

		public void executeSubmit( String aP0_TidCod ,
					   String aP1_TipFuncao ,
					   ref String aP2_TidIndExibirUrl ,
					   ref String aP3_TidCod1CampoAExibir ,
					   ref String aP4_TidCod2CampoAExibir ,
					   ref String aP5_TidTipColunaChamada ,
					   ref decimal aP6_TidValLocacao )
		{
			pmip096 objpmip096;
			objpmip096 = new pmip096();
			objpmip096.A1TidCod = aP0_TidCod;
			objpmip096.AV14TipFuncao = aP1_TipFuncao;
			objpmip096.AV12TidIndExibirUrl = aP2_TidIndExibirUrl;
			objpmip096.AV10TidCod1CampoAExibir = aP3_TidCod1CampoAExibir;
			objpmip096.AV11TidCod2CampoAExibir = aP4_TidCod2CampoAExibir;
			objpmip096.AV13TidTipColunaChamada = aP5_TidTipColunaChamada;
			objpmip096.AV16TidValLocacao = aP6_TidValLocacao;
			objpmip096.context.SetSubmitInitialConfig(context);
			objpmip096.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpmip096));
			aP2_TidIndExibirUrl=this.AV12TidIndExibirUrl;
			aP3_TidCod1CampoAExibir=this.AV10TidCod1CampoAExibir;
			aP4_TidCod2CampoAExibir=this.AV11TidCod2CampoAExibir;
			aP5_TidTipColunaChamada=this.AV13TidTipColunaChamada;
			aP6_TidValLocacao=this.AV16TidValLocacao;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmip096)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// These defaults are what "SEPARA" returns when no row matches TidCod.
			if ( StringUtil.StrCmp(AV14TipFuncao, "SEPARA") == 0 )
			{
				AV12TidIndExibirUrl = "S";
				AV10TidCod1CampoAExibir = "";
				AV11TidCod2CampoAExibir = "";
				AV13TidTipColunaChamada = "A";
				AV16TidValLocacao = 0;
			}
			/* Using cursor P005V2 */
			pr_default.execute(0, new Object[] {A1TidCod});
			// The loop repeats until the cursor reports status 101 after the last matching row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A937TidCampo2L = P005V2_A937TidCampo2L[0];
				if ( StringUtil.StrCmp(AV14TipFuncao, "SEPARA") == 0 )
				{
					// The layout uses 1-based positions: 1 is the flag, 2–5 code 1, 6–9 code 2, 10
					// the column type and 11–20 the amount. For example, "N0012ABCDB0000150,75"
					// gives "N", "0012", "ABCD", "B" and 150.75.
					AV12TidIndExibirUrl = StringUtil.Substring( A937TidCampo2L, 1, 1);
					// A blank or space-only first character falls back to "S", the same default
					// used when no row exists.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV12TidIndExibirUrl)) )
					{
						AV12TidIndExibirUrl = "S";
					}
					AV10TidCod1CampoAExibir = StringUtil.Substring( A937TidCampo2L, 2, 4);
					AV11TidCod2CampoAExibir = StringUtil.Substring( A937TidCampo2L, 6, 4);
					AV13TidTipColunaChamada = StringUtil.Substring( A937TidCampo2L, 10, 1);
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV13TidTipColunaChamada)) )
					{
						AV13TidTipColunaChamada = "A";
					}
					// Commas become dots so both separators parse. For example, "0000150,75"
					// becomes "0000150.75", which parses to 150.75.
					AV17TxtAux10 = StringUtil.StringReplace( StringUtil.Substring( A937TidCampo2L, 11, 10), ",", ".");
					AV16TidValLocacao = (decimal)(NumberUtil.Val( AV17TxtAux10, "."));
				}
				if ( StringUtil.StrCmp(AV14TipFuncao, "MONTAR") == 0 )
				{
					// Appending ten spaces ensures that Substring 1..4 always yields four
					// characters, so "12" becomes "12  " and the later fields stay aligned. Codes
					// longer than four characters are cut to four.
					AV8Campo1Aux = AV10TidCod1CampoAExibir + StringUtil.Space( 10);
					AV9Campo2Aux = AV11TidCod2CampoAExibir + StringUtil.Space( 10);
					// The amount is formatted to width 10 with two decimals and left-padded with
					// "0", filling positions 11–20.
					AV17TxtAux10 = StringUtil.PadL( StringUtil.Str( AV16TidValLocacao, 10, 2), 10, "0");
					// The column type is joined as given, so it must be one character long to keep
					// the amount at positions 11–20. The result is 20 characters long, within the
					// 30 of the column.
					A937TidCampo2L = AV12TidIndExibirUrl+StringUtil.Substring( AV8Campo1Aux, 1, 4)+StringUtil.Substring( AV9Campo2Aux, 1, 4)+AV13TidTipColunaChamada+AV17TxtAux10;
				}
				/* Using cursor P005V3 */
				pr_default.execute(1, new Object[] {A937TidCampo2L, A1TidCod});
				pr_default.close(1);
				// Marks T0001 as changed in the smart cache after each write.
				dsDefault.SmartCacheProvider.SetUpdated("T0001");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// The update is committed here, before connections close.
			context.CommitDataStores( "pmip096",pr_default);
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
			P005V2_A1TidCod = new String[] {""} ;
			P005V2_A937TidCampo2L = new String[] {""} ;
			A937TidCampo2L = "";
			AV17TxtAux10 = "";
			AV8Campo1Aux = "";
			AV9Campo2Aux = "";
			// One buffer per selected column, in the order getResults fills buf[0] and buf[1]. The
			// second, empty entry belongs to the update cursor.
			pr_default = new DataStoreProvider(context, new pmip096__default(),
				new Object[][] {
					new Object[] {
					P005V2_A1TidCod, P005V2_A937TidCampo2L
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String A1TidCod ;
		private String AV14TipFuncao ;
		private String AV12TidIndExibirUrl ;
		private String AV10TidCod1CampoAExibir ;
		private String AV11TidCod2CampoAExibir ;
		private String AV13TidTipColunaChamada ;
		private String scmdbuf ;
		private String A937TidCampo2L ;
		private String AV17TxtAux10 ;
		private String AV8Campo1Aux ;
		private String AV9Campo2Aux ;
		private decimal AV16TidValLocacao ;
		private IGxDataStore dsDefault ;
		private String aP2_TidIndExibirUrl ;
		private String aP3_TidCod1CampoAExibir ;
		private String aP4_TidCod2CampoAExibir ;
		private String aP5_TidTipColunaChamada ;
		private decimal aP6_TidValLocacao ;
		private IDataStoreProvider pr_default ;
		private String[] P005V2_A1TidCod ;
		private String[] P005V2_A937TidCampo2L ;
	}

	public class pmip096__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
				new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Static and built on the first call, so all instances share the same definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005V2 ;
				prmP005V2 = new Object[] {
				new Object[] {"TidCod",GXType.Char,3,0}
				} ;
				Object[] prmP005V3 ;
				prmP005V3 = new Object[] {
				new Object[] {"TidCampo2L",GXType.Char,30,0} ,
				new Object[] {"TidCod",GXType.Char,3,0}
				} ;
				 // NOWAIT makes the select fail at once if another transaction holds a lock on the
				 // row, instead of waiting for it.
				 def = new CursorDef[] {
					 new CursorDef("P005V2", "SELECT TidCod, TidCampo2L FROM T0001 WHERE TidCod = :TidCod ORDER BY TidCod  FOR UPDATE OF TidCampo2L NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005V2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P005V3", "UPDATE T0001 SET TidCampo2L=:TidCampo2L  WHERE TidCod = :TidCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005V3)
				};
			}
		}

		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				// Values are read with the fixed lengths 3 and 30, matching the CHAR parameters
				// declared for the column.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 30);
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
					return;
				case 1 :
					// The new TidCampo2L value binds first and the TidCod key second, matching the
					// order in the UPDATE statement.
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					return;
			}
		}

	}

}
