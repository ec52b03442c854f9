/*
 * Counts active reservations for a document and returns the total as a short, optionally widened
 * to all items and all units. execute copies the arguments into fields, and initialize builds the
 * data store provider before executePrivate runs. executePrivate reads settings through pgsp175
 * and the grouped document numbers through pmap080. It then derives unit and item ranges, runs one
 * COUNT query per grouped document and sums the counts. The helper class defines that query, binds
 * its five parameters in order and copies the count into the buffer the procedure reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class retornaquantidadereservasdedocumento : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context and sets IsMain, so
		/// cleanup later closes the connections.
		/// </summary>
		public retornaquantidadereservasdedocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and with IsMain
		/// false cleanup leaves the connections open.
		/// </summary>
		public retornaquantidadereservasdedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously: the result field is reset to 0 and initialize runs before
		/// executePrivate, since executePrivate needs pr_default and the document array that
		/// initialize creates.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 short aP1_UndCodLeitor ,
							 int aP2_NroItem ,
							 string aP3_IndContarTodas ,
							 out short aP4_QtdReservasAtivas )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV16UndCodLeitor = aP1_UndCodLeitor;
			this.AV20NroItem = aP2_NroItem;
			this.AV21IndContarTodas = aP3_IndContarTodas;
			this.AV17QtdReservasAtivas = 0 ;
			initialize();
			executePrivate();
			aP4_QtdReservasAtivas=this.AV17QtdReservasAtivas;
		}

		/// <summary>
		/// Returns the same count as execute, for callers that want a return value instead of an
		/// out parameter.
		/// </summary>
		public short executeUdp( int aP0_DocNro ,
								 short aP1_UndCodLeitor ,
								 int aP2_NroItem ,
								 string aP3_IndContarTodas )
		{
			execute(aP0_DocNro, aP1_UndCodLeitor, aP2_NroItem, aP3_IndContarTodas, out aP4_QtdReservasAtivas);
			return AV17QtdReservasAtivas ;
		}

		public void executeSubmit( int aP0_DocNro ,
								   short aP1_UndCodLeitor ,
								   int aP2_NroItem ,
								   string aP3_IndContarTodas ,
								   out short aP4_QtdReservasAtivas )
		{
			retornaquantidadereservasdedocumento objretornaquantidadereservasdedocumento;
			objretornaquantidadereservasdedocumento = new retornaquantidadereservasdedocumento();
			objretornaquantidadereservasdedocumento.AV8DocNro = aP0_DocNro;
			objretornaquantidadereservasdedocumento.AV16UndCodLeitor = aP1_UndCodLeitor;
			objretornaquantidadereservasdedocumento.AV20NroItem = aP2_NroItem;
			objretornaquantidadereservasdedocumento.AV21IndContarTodas = aP3_IndContarTodas;
			objretornaquantidadereservasdedocumento.AV17QtdReservasAtivas = 0 ;
			objretornaquantidadereservasdedocumento.context.SetSubmitInitialConfig(context);
			objretornaquantidadereservasdedocumento.initialize();
			// The fresh instance, already filled and initialized, is the work item's state, so
			// executePrivate runs on a pool thread and this method returns without waiting.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaquantidadereservasdedocumento);
			aP4_QtdReservasAtivas=this.AV17QtdReservasAtivas;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaquantidadereservasdedocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			new pgsp175(context ).execute( out  AV13IndReservaLib, out  AV12IndInformaResponsavel, out  AV11IndAgrupaUnidades, out  AV24IndExibirValidade) ;
			new pmap080(context ).execute(  AV8DocNro, out  AV9QtdDocumentosAgupados, out  AV10Vt2NroDocumento) ;
			// Grouping of units or the count-all flag equal to "S" opens the unit range to 0..999;
			// otherwise both ends equal the reader's unit, so only that unit's reservations count.
			if ( ( StringUtil.StrCmp(AV11IndAgrupaUnidades, "S") == 0 ) || ( StringUtil.StrCmp(AV21IndContarTodas, "S") == 0 ) )
			{
				AV15UndCodIni = 0;
				AV14UndCodFim = 999;
			}
			else
			{
				AV15UndCodIni = AV16UndCodLeitor;
				AV14UndCodFim = AV16UndCodLeitor;
			}
			// With flag "S" every item from 0 to 999999 counts. Otherwise only the given item
			// counts; for example, item 3 gives the range 3..3.
			if ( StringUtil.StrCmp(AV21IndContarTodas, "S") == 0 )
			{
				AV22NroItemInicial = 0;
				AV23NroItemFinal = 999999;
			}
			else
			{
				AV22NroItemInicial = AV20NroItem;
				AV23NroItemFinal = AV20NroItem;
			}
			AV17QtdReservasAtivas = 0;
			AV18iDocumento = 1;
			// Indexing is 1-based over the array that pmap080 fills. If it reports 0 grouped
			// documents, the loop is skipped and the result stays 0.
			while ( AV18iDocumento <= AV9QtdDocumentosAgupados )
			{
				AV19DocNroAgrupado = AV10Vt2NroDocumento[AV18iDocumento-1];
				/* Using cursor P00ET2 */
				pr_default.execute(0, new Object[] {AV19DocNroAgrupado, AV22NroItemInicial, AV23NroItemFinal, AV15UndCodIni, AV14UndCodFim});
				// The cursor always yields one COUNT row, which getResults places in element 0 of
				// this buffer.
				cV17QtdReservasAtivas = P00ET2_AV17QtdReservasAtivas[0];
				pr_default.close(0);
				AV17QtdReservasAtivas += cV17QtdReservasAtivas;
				AV18iDocumento++;
			}
			// Runs on both the synchronous and the submitted path, so connections and the
			// application exit are handled here and not by the callers.
			this.cleanup();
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
			AV13IndReservaLib = "";
			AV12IndInformaResponsavel = "";
			AV11IndAgrupaUnidades = "";
			AV24IndExibirValidade = "";
			// Fixed at 999 slots, so the loop can address at most 999 grouped documents.
			AV10Vt2NroDocumento = new int [999] ;
			scmdbuf = "";
			P00ET2_AV17QtdReservasAtivas = new short[1] ;
			// The object array passed here becomes the result buffer for cursor 0, which ties
			// P00ET2_AV17QtdReservasAtivas to getResults.
			pr_default = new DataStoreProvider(context, new retornaquantidadereservasdedocumento__default(),
				new Object[][] {
					new Object[] {
					P00ET2_AV17QtdReservasAtivas
					}
				}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV16UndCodLeitor ;
		private short AV17QtdReservasAtivas ;
		private short AV9QtdDocumentosAgupados ;
		private short AV15UndCodIni ;
		private short AV14UndCodFim ;
		private short cV17QtdReservasAtivas ;
		private int AV8DocNro ;
		private int AV20NroItem ;
		private int[] AV10Vt2NroDocumento ;
		private int AV22NroItemInicial ;
		private int AV23NroItemFinal ;
		private int AV18iDocumento ;
		private int AV19DocNroAgrupado ;
		private string AV21IndContarTodas ;
		private string AV13IndReservaLib ;
		private string AV12IndInformaResponsavel ;
		private string AV11IndAgrupaUnidades ;
		private string AV24IndExibirValidade ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00ET2_AV17QtdReservasAtivas ;
		private short aP4_QtdReservasAtivas ;
	}

	/// <summary>
	/// Holds the SQL for the count query and maps values between the procedure's object arrays and
	/// the database command.
	/// </summary>
	public class retornaquantidadereservasdedocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static and built only while null, so every instance shares the same definition
		/// after the first call.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00ET2;
				 prmP00ET2 = new Object[] {
				new Object[] {"AV19DocNroAgrupado",GXType.Int32,6,0} ,
				new Object[] {"AV22NroItemInicial",GXType.Int32,6,0} ,
				new Object[] {"AV23NroItemFinal",GXType.Int32,6,0} ,
				new Object[] {"AV15UndCodIni",GXType.Int16,3,0} ,
				new Object[] {"AV14UndCodFim",GXType.Int16,3,0}
				} ;
				 // Counts rows joined on UsbCod whose ResIndCanc is 'A', matching the document, an
				 // inclusive ResNroVolu range and an inclusive SetCod range.
				 def= new CursorDef[] {
					new CursorDef("P00ET2", "SELECT COUNT(*) FROM (Abt020 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.DocNro = :AV19DocNroAgrupado) AND (T1.ResNroVolu >= :AV22NroItemInicial) AND (T1.ResNroVolu <= :AV23NroItemFinal) AND (T2.SetCod >= :AV15UndCodIni) AND (T2.SetCod <= :AV14UndCodFim) AND (T1.ResIndCanc = 'A') ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00ET2,1, GxCacheFrequency.OFF ,true,false )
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
						((short[]) buf[0])[0] = rslt.getShort(1);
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
						// The positions follow the order of the array passed to
						// pr_default.execute: document, first item, last item, first unit, last
						// unit.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
			}
		}

	}

}
