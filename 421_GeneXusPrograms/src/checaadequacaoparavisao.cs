/*
 * Decides whether a document is accepted. It reads every row of T0050 whose DocNro equals the
 * given number and answers "S" as soon as one row's UndCod and LocCod pair equals the
 * Codunidadedepositaria and Codlocalizacao of any item in the supplied collection; otherwise it
 * answers "N". The procedure class keeps its inputs, its one-row fetch buffers and the answer in
 * fields, so each entry point runs initialize before executePrivate.
 * checaadequacaoparavisao__default supplies the single query, binds its parameter and copies each
 * fetched row into those buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System.Threading;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class checaadequacaoparavisao : GXProcedure
	{
/// <summary>
/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup closes the
/// connections when the run ends.
/// </summary>
public checaadequacaoparavisao( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and with IsMain false cleanup leaves that
		/// context's connections open for the caller.
		/// </summary>
		public checaadequacaoparavisao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the answer is cleared before initialize and executePrivate run
		/// and copied to the out parameter afterwards, so it holds "S" or "N" once executePrivate
		/// returns normally.
		/// </summary>
		public void execute( int aP0_DocNro ,
                             IGxCollection aP1_SdtRolUnidadeDepositariaLocalizacao ,
                             out String aP2_IndDocAceito )
		{
			this.AV11DocNro = aP0_DocNro;
			this.AV10SdtRolUnidadeDepositariaLocalizacao = aP1_SdtRolUnidadeDepositariaLocalizacao;
			this.AV8IndDocAceito = "" ;
			initialize();
			executePrivate();
			aP2_IndDocAceito=this.AV8IndDocAceito;
		}

		/// <summary>
		/// Same run as execute, but the answer is returned instead of being written to an out
		/// parameter.
		/// </summary>
		public String executeUdp( int aP0_DocNro ,
                                  IGxCollection aP1_SdtRolUnidadeDepositariaLocalizacao )
		{
			this.AV11DocNro = aP0_DocNro;
			this.AV10SdtRolUnidadeDepositariaLocalizacao = aP1_SdtRolUnidadeDepositariaLocalizacao;
			this.AV8IndDocAceito = "" ;
			initialize();
			executePrivate();
			aP2_IndDocAceito=this.AV8IndDocAceito;
			return AV8IndDocAceito ;
		}

		/// <summary>
		/// Prepares a fresh instance with the same inputs and queues its executePrivate on the
		/// thread pool through executePrivateCatch, so the call returns before the check runs.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
                                   IGxCollection aP1_SdtRolUnidadeDepositariaLocalizacao ,
                                   out String aP2_IndDocAceito )
		{
			checaadequacaoparavisao objchecaadequacaoparavisao;
			objchecaadequacaoparavisao = new checaadequacaoparavisao();
			objchecaadequacaoparavisao.AV11DocNro = aP0_DocNro;
			objchecaadequacaoparavisao.AV10SdtRolUnidadeDepositariaLocalizacao = aP1_SdtRolUnidadeDepositariaLocalizacao;
			objchecaadequacaoparavisao.AV8IndDocAceito = "" ;
			objchecaadequacaoparavisao.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objchecaadequacaoparavisao);
			aP2_IndDocAceito=this.AV8IndDocAceito;
		}

		/// <summary>
		/// Thread-pool callback: exceptions from the queued run are written to the event log
		/// instead of escaping the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((checaadequacaoparavisao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Starts at "N", so an empty result set or an empty collection leaves the document
			// rejected.
			AV8IndDocAceito = "N";
			/* Using cursor P014J2 */
			pr_default.execute(0, new Object[] {AV11DocNro});
			// Each pass handles one fetched row; the loop ends when the cursor reports status 101
			// or after the first match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetch buffers hold one row at a time, so the values are copied into fields
				// before the next readNext overwrites them.
				A258DocNro = P014J2_A258DocNro[0];
				A315DvoNroTomb = P014J2_A315DvoNroTomb[0];
				A509LocCod = P014J2_A509LocCod[0];
				A922UndCod = P014J2_A922UndCod[0];
				A281DoeNroSequ = P014J2_A281DoeNroSequ[0];
				A317DvoNroVolu = P014J2_A317DvoNroVolu[0];
				A316DvoNroTomo = P014J2_A316DvoNroTomo[0];
				// The collection is indexed from 1 up to Count inclusive.
				AV15GXV1 = 1;
				while ( AV15GXV1 <= AV10SdtRolUnidadeDepositariaLocalizacao.Count )
				{
					AV9SdtItemUnidadeDepositariaLocalizacao = ((SdtSdtUnidadeDepositariaLocalizacao)AV10SdtRolUnidadeDepositariaLocalizacao.Item(AV15GXV1));
					// Only UndCod and LocCod take part in the match. Example: with items
					// (Codunidadedepositaria 3, Codlocalizacao 7) and (5, 2), a row with UndCod 5
					// and LocCod 2 fails on the first item and matches the second, which sets "S".
					if ( ( A922UndCod == AV9SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codunidadedepositaria ) && ( A509LocCod == AV9SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codlocalizacao ) )
					{
						AV8IndDocAceito = "S";
						if (true) break;
					}
					AV15GXV1 = (int)(AV15GXV1+1);
				}
				// A match on any row settles the answer, so the remaining rows are not read.
				if ( StringUtil.StrCmp(AV8IndDocAceito, "S") == 0 )
				{
					if (true) break;
				}
				pr_default.readNext(0);
			}
			// Closes the cursor on both exits, end of data or early break, before cleanup.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Ends the run: connections are closed only when this instance created its own context.
		/// </summary>
		protected void cleanup( )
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
		/// Must run before executePrivate: it creates the one-element arrays that getResults fills
		/// and hands them to the provider in the same order as the columns of cursor 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P014J2_A258DocNro = new int[1] ;
			P014J2_A315DvoNroTomb = new int[1] ;
			P014J2_A509LocCod = new short[1] ;
			P014J2_A922UndCod = new short[1] ;
			P014J2_A281DoeNroSequ = new short[1] ;
			P014J2_A317DvoNroVolu = new int[1] ;
			P014J2_A316DvoNroTomo = new short[1] ;
			AV9SdtItemUnidadeDepositariaLocalizacao = new SdtSdtUnidadeDepositariaLocalizacao(context);
			pr_default = new DataStoreProvider(context, new checaadequacaoparavisao__default(),
				new Object[][] {
					new Object[] {
					P014J2_A258DocNro, P014J2_A315DvoNroTomb, P014J2_A509LocCod, P014J2_A922UndCod, P014J2_A281DoeNroSequ, P014J2_A317DvoNroVolu, P014J2_A316DvoNroTomo
					}
				}
			);
			context.Gx_err = 0;
		}
		short A509LocCod ;
		short A922UndCod ;
		short A281DoeNroSequ ;
		short A316DvoNroTomo ;
		/// <summary>
		/// Document number bound as the only parameter of cursor P014J2.
		/// </summary>
		int AV11DocNro ;
		int A258DocNro ;
		int A315DvoNroTomb ;
		int A317DvoNroVolu ;
		/// <summary>
		/// 1-based position in the collection during the inner loop.
		/// </summary>
		int AV15GXV1 ;
		String AV8IndDocAceito ;
		String scmdbuf ;
		IDataStoreProvider pr_default ;
		int[] P014J2_A258DocNro ;
		int[] P014J2_A315DvoNroTomb ;
		short[] P014J2_A509LocCod ;
		short[] P014J2_A922UndCod ;
		short[] P014J2_A281DoeNroSequ ;
		int[] P014J2_A317DvoNroVolu ;
		short[] P014J2_A316DvoNroTomo ;
		private IGxDataStore dsDefault ;
		String aP2_IndDocAceito ;
		/// <summary>
		/// Items are read as SdtSdtUnidadeDepositariaLocalizacao; executePrivate casts each one to
		/// that type.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSdtUnidadeDepositariaLocalizacao ))]
		IGxCollection AV10SdtRolUnidadeDepositariaLocalizacao ;
		SdtSdtUnidadeDepositariaLocalizacao AV9SdtItemUnidadeDepositariaLocalizacao ;
	}

	/// <summary>
	/// Data-store helper for the procedure: defines the single forward-reading cursor, binds its
	/// parameter and copies the result columns into the procedure's buffers.
	/// </summary>
	public class checaadequacaoparavisao__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   Object[] prmP014J2;
			   prmP014J2 = new Object[] {
			   new Object[] {"AV11DocNro",OracleDbType.Int32,6,0}
			   };
			   // Selects all T0050 rows with the given DocNro; the :AV11DocNro placeholder is
			   // bound by position from setParameters.
			   def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				  new GeneXus.Data.NTier.ADO.CursorDef("P014J2", "SELECT DocNro, DvoNroTomb, LocCod, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = :AV11DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014J2,10,0,false,false )
			  };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column n of the select goes to buf[n-1]; int columns 1, 2 and 6 and short
					// columns 3, 4, 5 and 7 must match the array types created in initialize, or
					// the casts fail.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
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
					// Binds the document number passed to pr_default.execute(0, ...) as parameter
					// 1.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
