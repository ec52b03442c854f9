/*
 * Looks for records in MAT013 whose AtdCodCamp is '111' and, for each one, runs pmap062 on its
 * AtdNro when that number appears in MAT012 as an 'AT' entity code on a row with CedNroSeqC 83.
 * Then it reports how many such records were passed on. apacerto7 drives the work through two
 * cursors, an outer scan and a one-row lookup. The companion class apacerto7__default holds the
 * SQL for both cursors, binds the lookup parameter and copies each fetched row into one-element
 * arrays. Those arrays are shared with apacerto7 through the provider built in initialize, so
 * initialize must run before executePrivate.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class apacerto7 : GeneXus.Procedure.GXProcedure
	{
		private short A243CedNroSeqC;
		private short A242CedNroArti;
		private short A244CedNroRepC;
		private short A245ScdNroAgru;
		private short A246ScdNroSeqS;
		private short A247ScdNroRepS;
		private short GXt_int1;
		private short GXt_int2;
		private short GXt_int3;
		private short GXt_int4;
		private short GXt_int5;
		private short GXt_int6;
		private int AV12QtdAutoridades;
		private int A255AtdNro;
		private int A5DocNro;
		private int A241CedNroItem;
		private string AV9Senha;
		private string scmdbuf;
		private string A256AtdCodCamp;
		private string A380AtdDesIden;
		private string AV10IndTemuso;
		private string AV11ScdCodEntidade;
		private string A249ScdCodEnti;
		private string A248ScdTipEnti;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that getResults overwrites on every fetch; the loop copies them into
		/// the A fields before the next read replaces them.
		/// </summary>
		private string[] P00KH2_A256AtdCodCamp ;
		private string[] P00KH2_A380AtdDesIden ;
		private int[] P00KH2_A255AtdNro ;
		private short[] P00KH3_A243CedNroSeqC ;
		private string[] P00KH3_A249ScdCodEnti ;
		private string[] P00KH3_A248ScdTipEnti ;
		private int[] P00KH3_A5DocNro ;
		private int[] P00KH3_A241CedNroItem ;
		private short[] P00KH3_A242CedNroArti ;
		private short[] P00KH3_A244CedNroRepC ;
		private short[] P00KH3_A245ScdNroAgru ;
		private short[] P00KH3_A246ScdNroSeqS ;
		private short[] P00KH3_A247ScdNroRepS ;

		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public apacerto7( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so the connections stay open for the
		/// caller.
		/// </summary>
		public apacerto7( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a new instance on a thread pool thread and returns at once. The copy receives this
		/// context's submit configuration and is initialized here, before it is queued.
		/// </summary>
		public void executeSubmit( )
		{
			apacerto7 objapacerto7;
			objapacerto7 = new apacerto7();
			objapacerto7.context.SetSubmitInitialConfig(context);
			objapacerto7.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapacerto7);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((apacerto7)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Posts a notice, checks AV9Senha, then walks every outer row, doing one lookup per row,
		/// and ends by reporting the count and calling cleanup.
		/// </summary>
		private void executePrivate( )
		{
			GX_msglist.addItem("As autoridades 111 que estiverem sendo usadas como série (campo 440) nos documentos, serão transferidas para 130");
			// On a mismatch no cursor has been opened yet, so cleanup can follow the message at
			// once.
			if ( StringUtil.StrCmp(AV9Senha, "ATSERIE111") != 0 )
			{
				GX_msglist.addItem("Senha nao confere");
				cleanup();
				return  ;
			}
			AV12QtdAutoridades = 0;
			/* Using cursor P00KH2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A256AtdCodCamp = P00KH2_A256AtdCodCamp[0];
				A380AtdDesIden = P00KH2_A380AtdDesIden[0];
				A255AtdNro = P00KH2_A255AtdNro[0];
				// Shows the current row's description as a progress status while the scan runs.
				context.StatusMessage( A380AtdDesIden );
				AV10IndTemuso = "N";
				// Turns the number into the code used in MAT012: 42 becomes "    42" at width 6,
				// and Trim gives "42", which is bound to the Char(8) parameter.
				AV11ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(A255AtdNro), 6, 0));
				/* Using cursor P00KH3 */
				pr_default.execute(1, new Object[] {AV11ScdCodEntidade});
				// The loop breaks after its first row, so it only records whether a matching row
				// exists; the fetched values themselves are not used afterwards.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A243CedNroSeqC = P00KH3_A243CedNroSeqC[0];
					A249ScdCodEnti = P00KH3_A249ScdCodEnti[0];
					A248ScdTipEnti = P00KH3_A248ScdTipEnti[0];
					A5DocNro = P00KH3_A5DocNro[0];
					A241CedNroItem = P00KH3_A241CedNroItem[0];
					A242CedNroArti = P00KH3_A242CedNroArti[0];
					A244CedNroRepC = P00KH3_A244CedNroRepC[0];
					A245ScdNroAgru = P00KH3_A245ScdNroAgru[0];
					A246ScdNroSeqS = P00KH3_A246ScdNroSeqS[0];
					A247ScdNroRepS = P00KH3_A247ScdNroRepS[0];
					AV10IndTemuso = "S";
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closes the lookup cursor so it can be executed again for the next outer row.
				pr_default.close(1);
				if ( StringUtil.StrCmp(AV10IndTemuso, "S") == 0 )
				{
					AV12QtdAutoridades = (int)(AV12QtdAutoridades+1);
					// The fixed arguments go through the GXt temporaries because pmap062 takes
					// every parameter by ref, and a ref argument must be a variable. For the same
					// reason pmap062 is able to change A255AtdNro.
					GXt_int1 = 26;
					GXt_int2 = 1;
					GXt_int3 = 1;
					GXt_int4 = 1;
					GXt_int5 = 27;
					GXt_int6 = 1;
					new pmap062(context ).execute( ref  A255AtdNro, ref  GXt_int1, ref  GXt_int2, ref  GXt_int3, ref  GXt_int4, ref  GXt_int5, ref  GXt_int6) ;
				}
				// Advances the outer cursor; the loop test reads its status after this call.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The count is formatted at width 5 for the closing message.
			GX_msglist.addItem("Fim do processamento. Qtd.autoridades modificadas: "+StringUtil.Str( (decimal)(AV12QtdAutoridades), 5, 0));
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context, that is, when it was
		/// built by the parameterless constructor.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the buffers before they are handed to the provider. The order of each inner
		/// array must match the buf indices used in getResults for the same cursor.
		/// </summary>
		public override void initialize( )
		{
			AV9Senha = "";
			scmdbuf = "";
			P00KH2_A256AtdCodCamp = new string[] {""} ;
			P00KH2_A380AtdDesIden = new string[] {""} ;
			P00KH2_A255AtdNro = new int[1] ;
			A256AtdCodCamp = "";
			A380AtdDesIden = "";
			AV10IndTemuso = "";
			AV11ScdCodEntidade = "";
			P00KH3_A243CedNroSeqC = new short[1] ;
			P00KH3_A249ScdCodEnti = new string[] {""} ;
			P00KH3_A248ScdTipEnti = new string[] {""} ;
			P00KH3_A5DocNro = new int[1] ;
			P00KH3_A241CedNroItem = new int[1] ;
			P00KH3_A242CedNroArti = new short[1] ;
			P00KH3_A244CedNroRepC = new short[1] ;
			P00KH3_A245ScdNroAgru = new short[1] ;
			P00KH3_A246ScdNroSeqS = new short[1] ;
			P00KH3_A247ScdNroRepS = new short[1] ;
			A249ScdCodEnti = "";
			A248ScdTipEnti = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new apacerto7__default(),
				new Object[][] {
					new Object[] {
					P00KH2_A256AtdCodCamp, P00KH2_A380AtdDesIden, P00KH2_A255AtdNro
					}
					, new Object[] {
					P00KH3_A243CedNroSeqC, P00KH3_A249ScdCodEnti, P00KH3_A248ScdTipEnti, P00KH3_A5DocNro, P00KH3_A241CedNroItem, P00KH3_A242CedNroArti, P00KH3_A244CedNroRepC, P00KH3_A245ScdNroAgru, P00KH3_A246ScdNroSeqS, P00KH3_A247ScdNroRepS
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

	public class apacerto7__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the definitions; they are built on the first call to
		/// getCursors.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				   new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
				,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The outer query reads with NOLOCK and filters on the literal '111'. The inner
				 // query returns at most one row for the bound entity code.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("P00KH2", "SELECT [AtdCodCamp], [AtdDesIden], [AtdNro] FROM [MAT013] WITH (NOLOCK) WHERE [AtdCodCamp] = '111' ORDER BY [AtdCodCamp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 100, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00KH3", "SELECT TOP 1 [CedNroSeqC], [ScdCodEnti], [ScdTipEnti], [DocNro], [CedNroItem], [CedNroArti], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS] FROM [MAT012] WITH (NOLOCK) WHERE ([ScdTipEnti] = 'AT' and [ScdCodEnti] = @AV11ScdCodEntidade) AND ([CedNroSeqC] = 83) ORDER BY [ScdTipEnti], [ScdCodEnti], [DocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV11ScdCodEntidade",SqlDbType.Char,8,0} }, 1, GxCacheFrequency.OFF ,false,true )
			 };
			}
		}

		/// <summary>
		/// Copies column n of the current row into buf[n-1][0]. The string lengths given here (3,
		/// 200, 8 and 2) set how many characters are read for each column.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						((int[]) buf[2])[0] = rslt.getInt(3);
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						((short[]) buf[9])[0] = rslt.getShort(10);
						break;
			}
		}

		/// <summary>
		/// Only cursor 1 takes a parameter, the entity code at position 1; cursor 0 has none, so
		/// nothing is bound for it.
		/// </summary>
		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
			}
		}

	}

}
