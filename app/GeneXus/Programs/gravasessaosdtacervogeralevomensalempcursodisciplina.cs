/*
 * Counts the Abt019 rows whose Emt012 EptDatReti value falls in a given period, optionally only
 * for one unit, and stores the counts as JSON in the web session under "BI_Multiacervo". Rows are
 * grouped by month label, course name, discipline name and TiuDes. The procedure class runs three
 * nested cursors. P01CP2 reads the Emt012 rows in the period, P01CP3 reads the Abt019 rows of each
 * one, and P01CP4 fetches at most one course and discipline for each Abt019 row. The helper class
 * at the end defines the SQL, binds the parameters and copies each fetched row into one-element
 * buffer arrays that the procedure reads after every fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The P01CP2_, P01CP3_ and P01CP4_ fields are one-element arrays that the data provider
	/// overwrites on each fetch of the matching cursor; the A-prefixed fields take copies of them,
	/// and the AV fields hold parameters and working values.
	/// </summary>
	public class gravasessaosdtacervogeralevomensalempcursodisciplina : GXProcedure {
		/// <summary>
		/// Unit filter passed to P01CP3: 0 selects rows of every unit, any other value only rows
		/// with that UndCod.
		/// </summary>
		private short AV18ParmCodUnidade ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A109DcpNro ;
		private int A5DocNro ;
		private int A63EpiNroTomb ;
		private int A108CurCod ;
		/// <summary>
		/// 1-based index for the linear search over AV27SdtRolConsultas.
		/// </summary>
		private int AV44GXV1 ;
		private long A61EptNroSequ ;
		private String scmdbuf ;
		private String A52UsbCod ;
		private String A51TiuCod ;
		private String A956TiuDes ;
		private String AV30TiuDes ;
		private String AV10DscData ;
		private String A64EpiCodBibU ;
		private String AV35DscCurso ;
		private String AV38DscDisciplina ;
		private String A460DceTipBibl ;
		private String A125CurNom ;
		private String A126DcpNom ;
		/// <summary>
		/// Set to "S" when the current row was merged into an existing entry, and to "N" otherwise.
		/// </summary>
		private String AV15IndAchouItem ;
		/// <summary>
		/// The final parameter's day at 23:59:59, used as P01CP2's upper bound.
		/// </summary>
		private DateTime AV37DthPeriodoFinal ;
		private DateTime A62EptDatReti ;
		private DateTime AV11EptDatRetirada ;
		private DateTime AV20ParmDatPeriodoInicial ;
		private DateTime AV19ParmDatPeriodoFinal ;
		private IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		private String[] P01CP2_A52UsbCod ;
		private String[] P01CP2_A51TiuCod ;
		private long[] P01CP2_A61EptNroSequ ;
		private DateTime[] P01CP2_A62EptDatReti ;
		private String[] P01CP2_A956TiuDes ;
		private long[] P01CP3_A61EptNroSequ ;
		private short[] P01CP3_A17DoeNroSequ ;
		private short[] P01CP3_A16UndCod ;
		private int[] P01CP3_A5DocNro ;
		private String[] P01CP3_A64EpiCodBibU ;
		private int[] P01CP3_A63EpiNroTomb ;
		private int[] P01CP4_A108CurCod ;
		private short[] P01CP4_A109DcpNro ;
		private int[] P01CP4_A5DocNro ;
		private short[] P01CP4_A16UndCod ;
		private short[] P01CP4_A17DoeNroSequ ;
		private String[] P01CP4_A460DceTipBibl ;
		private String[] P01CP4_A125CurNom ;
		private String[] P01CP4_A126DcpNom ;
		private IGxSession AV33WebSession ;
		/// <summary>
		/// The result list: one entry per distinct combination of month label, course, discipline
		/// and TiuDes, with Qtditens holding that combination's row count.
		/// </summary>
		private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV27SdtRolConsultas ;
		private SdtSdtAcervoTipoDocumento AV26SdtItemConsultas ;

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections.
		/// </summary>
		public gravasessaosdtacervogeralevomensalempcursodisciplina( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, and with
		/// IsMain false cleanup leaves that context's connections open.
		/// </summary>
		public gravasessaosdtacervogeralevomensalempcursodisciplina( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance; initialize has to come before executePrivate
		/// because it creates the session handle, the list, the buffers and the provider.
		/// </summary>
		public void execute( short aP0_ParmCodUnidade ,
		                     DateTime aP1_ParmDatPeriodoInicial ,
		                     DateTime aP2_ParmDatPeriodoFinal )
		{
			this.AV18ParmCodUnidade = aP0_ParmCodUnidade;
			this.AV20ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
			this.AV19ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Does the same work on a thread pool thread, using a new instance so this one's fields
		/// stay untouched. That instance comes from the parameterless constructor, so IsMain is
		/// true and it closes its own connections. The call returns before the work finishes.
		/// </summary>
		public void executeSubmit( short aP0_ParmCodUnidade ,
		                           DateTime aP1_ParmDatPeriodoInicial ,
		                           DateTime aP2_ParmDatPeriodoFinal )
		{
			gravasessaosdtacervogeralevomensalempcursodisciplina objgravasessaosdtacervogeralevomensalempcursodisciplina;
			objgravasessaosdtacervogeralevomensalempcursodisciplina = new gravasessaosdtacervogeralevomensalempcursodisciplina();
			objgravasessaosdtacervogeralevomensalempcursodisciplina.AV18ParmCodUnidade = aP0_ParmCodUnidade;
			objgravasessaosdtacervogeralevomensalempcursodisciplina.AV20ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
			objgravasessaosdtacervogeralevomensalempcursodisciplina.AV19ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
			objgravasessaosdtacervogeralevomensalempcursodisciplina.context.SetSubmitInitialConfig(context);
			objgravasessaosdtacervogeralevomensalempcursodisciplina.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgravasessaosdtacervogeralevomensalempcursodisciplina);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gravasessaosdtacervogeralevomensalempcursodisciplina)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Rebuilds the session result from scratch. Each P01CP3 row adds one to exactly one entry,
		/// keyed by its P01CP2 row's month label and TiuDes and by the course and discipline from
		/// P01CP4. The search over the list is linear, so the work grows with rows times distinct
		/// entries.
		/// </summary>
		void executePrivate( )
		{
			// The key is removed first and set again only at the end, so a run that throws leaves
			// no result in the session.
			AV33WebSession.Remove("BI_Multiacervo");
			AV27SdtRolConsultas.Clear();
			// P01CP2 compares with <=, so the bound is moved to 23:59:59 of the final day. If the
			// final date is at midnight, rows later on that day would otherwise be left out.
			AV37DthPeriodoFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV19ParmDatPeriodoFinal)), (short)(DateTimeUtil.Month( AV19ParmDatPeriodoFinal)), (short)(DateTimeUtil.Day( AV19ParmDatPeriodoFinal)), 23, 59, 59);
			/* Using cursor P01CP2 */
			pr_default.execute(0, new Object[] {AV20ParmDatPeriodoInicial, AV37DthPeriodoFinal});
			// The loop stops when getStatus returns 101; readNext at the end of the body moves the
			// cursor forward.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A52UsbCod = P01CP2_A52UsbCod[0];
				A51TiuCod = P01CP2_A51TiuCod[0];
				A61EptNroSequ = P01CP2_A61EptNroSequ[0];
				A62EptDatReti = P01CP2_A62EptDatReti[0];
				A956TiuDes = P01CP2_A956TiuDes[0];
				A51TiuCod = P01CP2_A51TiuCod[0];
				A956TiuDes = P01CP2_A956TiuDes[0];
				AV11EptDatRetirada = A62EptDatReti;
				AV30TiuDes = A956TiuDes;
				// The label is the year, a slash and the month padded to two digits, so month 3
				// becomes "03". Every row in one month gets the same label whatever its day.
				AV10DscData = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV11EptDatRetirada)), 10, 0)) + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV11EptDatRetirada)), 10, 0)), 2, "0");
				/* Using cursor P01CP3 */
				pr_default.execute(1, new Object[] {A61EptNroSequ, AV18ParmCodUnidade});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A17DoeNroSequ = P01CP3_A17DoeNroSequ[0];
					A16UndCod = P01CP3_A16UndCod[0];
					A5DocNro = P01CP3_A5DocNro[0];
					A64EpiCodBibU = P01CP3_A64EpiCodBibU[0];
					A63EpiNroTomb = P01CP3_A63EpiNroTomb[0];
					// These literals remain as the labels when P01CP4 returns no row, so all rows
					// without a link are grouped under them.
					AV35DscCurso = "Sem relacionamento";
					AV38DscDisciplina = "Sem relacionamento";
					/* Using cursor P01CP4 */
					pr_default.execute(2, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
					// The SQL limits the result to one row and the break leaves after the first,
					// so at most one course and discipline pair is used per Abt019 row.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A108CurCod = P01CP4_A108CurCod[0];
						A109DcpNro = P01CP4_A109DcpNro[0];
						A460DceTipBibl = P01CP4_A460DceTipBibl[0];
						A125CurNom = P01CP4_A125CurNom[0];
						A126DcpNom = P01CP4_A126DcpNom[0];
						A125CurNom = P01CP4_A125CurNom[0];
						A126DcpNom = P01CP4_A126DcpNom[0];
						// Names are trimmed and cut to 30 characters, and disciplines to 50. The
						// match below compares these cut values, so names that differ only beyond
						// those lengths share an entry.
						AV35DscCurso = StringUtil.Substring( StringUtil.Trim( A125CurNom), 1, 30);
						AV38DscDisciplina = StringUtil.Substring( StringUtil.Trim( A126DcpNom), 1, 50);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// Cursor 2 is closed on every pass so it can be executed again for the next
					// Abt019 row.
					pr_default.close(2);
					AV15IndAchouItem = "N";
					AV44GXV1 = 1;
					// Item is 1-based, so the index runs from 1 through Count inclusive; an empty
					// list skips the loop and the row is added as new.
					while ( AV44GXV1 <= AV27SdtRolConsultas.Count )
					{
						AV26SdtItemConsultas = ((SdtSdtAcervoTipoDocumento)AV27SdtRolConsultas.Item(AV44GXV1));
						// All four fields must match after both sides are trimmed. A match adds
						// one to Qtditens and ends the search.
						if ( ( StringUtil.StrCmp(StringUtil.Trim( AV26SdtItemConsultas.gxTpr_Sacnom), StringUtil.Trim( AV10DscData)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV26SdtItemConsultas.gxTpr_Idides), StringUtil.Trim( AV35DscCurso)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV26SdtItemConsultas.gxTpr_Acodes), StringUtil.Trim( AV38DscDisciplina)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV26SdtItemConsultas.gxTpr_Tiddes), StringUtil.Trim( AV30TiuDes)) == 0 ) )
						{
							AV26SdtItemConsultas.gxTpr_Qtditens = (int)(AV26SdtItemConsultas.gxTpr_Qtditens+1);
							AV15IndAchouItem = "S";
							if (true) break;
						}
						AV44GXV1 = (int)(AV44GXV1+1);
					}
					if ( StringUtil.StrCmp(AV15IndAchouItem, "N") == 0 )
					{
						// A new object is needed because AV26SdtItemConsultas may still point to a
						// list entry from the search, and setting its fields would overwrite that
						// entry.
						AV26SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
						AV26SdtItemConsultas.gxTpr_Tiddes = AV30TiuDes;
						AV26SdtItemConsultas.gxTpr_Idides = AV35DscCurso;
						AV26SdtItemConsultas.gxTpr_Acodes = AV38DscDisciplina;
						AV26SdtItemConsultas.gxTpr_Sacnom = AV10DscData;
						// Qtddocumentos and Qtdexemplares start at 0 and this procedure never
						// changes them.
						AV26SdtItemConsultas.gxTpr_Qtddocumentos = 0;
						AV26SdtItemConsultas.gxTpr_Qtdexemplares = 0;
						AV26SdtItemConsultas.gxTpr_Qtditens = 1;
						AV27SdtRolConsultas.Add(AV26SdtItemConsultas, 0);
					}
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before cursor 0 moves on, so it can be executed again with
				// the next EptNroSequ.
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The whole list is written once, as a JSON string, after all cursors are closed.
			AV33WebSession.Set("BI_Multiacervo", AV27SdtRolConsultas.ToJSonString(false));
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate; connections are closed only when this instance
		/// created its own context.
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
		/// The order of the Object[][] groups ties each buffer set to cursor index 0, 1 and 2.
		/// Within a group, the order must match the buf indices that getResults writes, or values
		/// would land in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV33WebSession = context.GetSession();
			AV27SdtRolConsultas = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
			AV37DthPeriodoFinal = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P01CP2_A52UsbCod = new String[] {""} ;
			P01CP2_A51TiuCod = new String[] {""} ;
			P01CP2_A61EptNroSequ = new long[1] ;
			P01CP2_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
			P01CP2_A956TiuDes = new String[] {""} ;
			A52UsbCod = "";
			A51TiuCod = "";
			A62EptDatReti = (DateTime)(DateTime.MinValue);
			A956TiuDes = "";
			AV11EptDatRetirada = (DateTime)(DateTime.MinValue);
			AV30TiuDes = "";
			AV10DscData = "";
			P01CP3_A61EptNroSequ = new long[1] ;
			P01CP3_A17DoeNroSequ = new short[1] ;
			P01CP3_A16UndCod = new short[1] ;
			P01CP3_A5DocNro = new int[1] ;
			P01CP3_A64EpiCodBibU = new String[] {""} ;
			P01CP3_A63EpiNroTomb = new int[1] ;
			A64EpiCodBibU = "";
			AV35DscCurso = "";
			AV38DscDisciplina = "";
			P01CP4_A108CurCod = new int[1] ;
			P01CP4_A109DcpNro = new short[1] ;
			P01CP4_A5DocNro = new int[1] ;
			P01CP4_A16UndCod = new short[1] ;
			P01CP4_A17DoeNroSequ = new short[1] ;
			P01CP4_A460DceTipBibl = new String[] {""} ;
			P01CP4_A125CurNom = new String[] {""} ;
			P01CP4_A126DcpNom = new String[] {""} ;
			A460DceTipBibl = "";
			A125CurNom = "";
			A126DcpNom = "";
			AV15IndAchouItem = "";
			AV26SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
			pr_default = new DataStoreProvider(context, new gravasessaosdtacervogeralevomensalempcursodisciplina__default(),
				new Object[][] {
					new Object[] {
					P01CP2_A52UsbCod, P01CP2_A51TiuCod, P01CP2_A61EptNroSequ, P01CP2_A62EptDatReti, P01CP2_A956TiuDes
					}
					, new Object[] {
					P01CP3_A61EptNroSequ, P01CP3_A17DoeNroSequ, P01CP3_A16UndCod, P01CP3_A5DocNro, P01CP3_A64EpiCodBibU, P01CP3_A63EpiNroTomb
					}
					, new Object[] {
					P01CP4_A108CurCod, P01CP4_A109DcpNro, P01CP4_A5DocNro, P01CP4_A16UndCod, P01CP4_A17DoeNroSequ, P01CP4_A460DceTipBibl, P01CP4_A125CurNom, P01CP4_A126DcpNom
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Supplies the SQL for the procedure's three cursors and moves values between the statements
	/// and the procedure's buffers.
	/// </summary>
	public class gravasessaosdtacervogeralevomensalempcursodisciplina__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// The position of each CursorDef in the array is the cursor number that the procedure
		/// passes to execute, readNext and close.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P01CP2 returns rows ordered by EptDatReti, so list entries appear in the order
				 // their month is first met. P01CP3 makes the unit filter optional through its "=
				 // 0 or" test. P01CP4 wraps its query in rownum <= 1.
				 def = new CursorDef[] {
					new CursorDef("P01CP2", "SELECT T1.UsbCod, T2.TiuCod, T1.EptNroSequ, T1.EptDatReti, T3.TiuDes FROM ((Emt012 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) INNER JOIN Emt010 T3 ON T3.TiuCod = T2.TiuCod) WHERE (T1.EptDatReti >= :AV20ParmDatPeriodoInicial) AND (T1.EptDatReti <= :AV37DthPeriodoFinal) ORDER BY T1.EptDatReti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV20ParmDatPeriodoInicial", GXType.DateTime, 8, 0} ,new Object[] {"AV37DthPeriodoFinal", GXType.DateTime, 8, 5}}
					,100 , GxCacheFrequency.OFF ,true ,false )
					,new CursorDef("P01CP3", "SELECT EptNroSequ, DoeNroSequ, UndCod, DocNro, EpiCodBibU, EpiNroTomb FROM Abt019 WHERE (EptNroSequ = :EptNroSequ) AND ((:AV18ParmCodUnidade = 0) or UndCod = :AV18ParmCodUnidade) ORDER BY EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"EptNroSequ", GXType.Number, 10, 0} ,new Object[] {"AV18ParmCodUnidade", GXType.Int16, 3, 0}}
					,100 , GxCacheFrequency.OFF ,true ,false )
					,new CursorDef("P01CP4", "SELECT * FROM (SELECT T1.CurCod, T1.DcpNro, T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DceTipBibl, T2.CurNom, T3.DcpNom FROM ((T0074 T1 INNER JOIN T0069 T2 ON T2.CurCod = T1.CurCod) INNER JOIN T0070 T3 ON T3.CurCod = T1.CurCod AND T3.DcpNro = T1.DcpNro) WHERE T1.DocNro = :DocNro and T1.UndCod = :UndCod and T1.DoeNroSequ = :DoeNroSequ ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"DocNro", GXType.Int32, 6, 0} ,new Object[] {"UndCod", GXType.Int16, 3, 0} ,new Object[] {"DoeNroSequ", GXType.Int16, 4, 0}}
					,1 , GxCacheFrequency.OFF ,false ,true )
					,};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by position. Column numbers are 1-based, and
		/// getString's second argument is the length read. The case numbers are cursor indices.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 14);
					((String[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((String[]) buf[4])[0] = rslt.getString(5, 30);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((String[]) buf[4])[0] = rslt.getString(5, 14);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((String[]) buf[5])[0] = rslt.getString(6, 1);
					((String[]) buf[6])[0] = rslt.getString(7, 100);
					((String[]) buf[7])[0] = rslt.getString(8, 80);
					return;
			}
		}

		/// <summary>
		/// Binds each cursor's parameters in placeholder order from the values the procedure passes
		/// to execute; the casts must match the types of those values.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					// The end bound goes through SetParameterDatetime and its CursorDef entry
					// differs from the start date's, which matters because it carries the 23:59:59
					// time built in executePrivate.
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}

	}

}
