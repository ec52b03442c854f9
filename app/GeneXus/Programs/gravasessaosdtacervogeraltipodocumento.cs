/*
 * Builds a per-document summary for the web session: for every document type it walks that type's
 * documents, counts matching rows in T0050 within the given date period (and unit, when one is
 * given), and stores one entry per document whose count is above zero. executePrivate drives the
 * type loop, S111 the document loop and the count, and S123 appends each entry to a shared
 * collection field. That collection is serialized to JSON under the session key BI_Multiacervo
 * once all types are done. The __default helper class supplies the three cursors, and it builds
 * the count query at run time so the unit filter appears only for a nonzero unit code. initialize
 * must run before executePrivate, since it creates the session, the collection and the cursor
 * buffers.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using System.Threading;
	public class gravasessaosdtacervogeraltipodocumento : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and marks itself main, so cleanup closes that
		/// context's connections.
		/// </summary>
		public gravasessaosdtacervogeraltipodocumento( )
		{
			this.context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = this.context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves IsMain
		/// false.
		/// </summary>
		public gravasessaosdtacervogeraltipodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the calling thread; a unit code of 0 means no unit filter is applied to the
		/// count.
		/// </summary>
		public void execute( short aP0_ParmCodUnidade ,
							 DateTime aP1_ParmDatPeriodoInicial ,
							 DateTime aP2_ParmDatPeriodoFinal )
		{
			this.AV9ParmCodUnidade = aP0_ParmCodUnidade;
			this.AV17ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
			this.AV18ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Works on a fresh instance with its own context, configured from this one, and queues it
		/// on the thread pool, so the call returns before the session value is written.
		/// </summary>
		public void executeSubmit( short aP0_ParmCodUnidade ,
								   DateTime aP1_ParmDatPeriodoInicial ,
								   DateTime aP2_ParmDatPeriodoFinal )
		{
			gravasessaosdtacervogeraltipodocumento objgravasessaosdtacervogeraltipodocumento;
			objgravasessaosdtacervogeraltipodocumento = new gravasessaosdtacervogeraltipodocumento();
			objgravasessaosdtacervogeraltipodocumento.AV9ParmCodUnidade = aP0_ParmCodUnidade;
			objgravasessaosdtacervogeraltipodocumento.AV17ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
			objgravasessaosdtacervogeraltipodocumento.AV18ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
			objgravasessaosdtacervogeraltipodocumento.context.SetSubmitInitialConfig(context);
			objgravasessaosdtacervogeraltipodocumento.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravasessaosdtacervogeraltipodocumento);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gravasessaosdtacervogeraltipodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The key is removed first, so if the run fails before the final Set the session holds
			// no value rather than the previous result.
			AV16WebSession.Remove("BI_Multiacervo");
			AV14SdtRolAcervoTipoDocumento.Clear();
			AV8DataNula = DateTime.MinValue;
			// Gets how many leading characters of DocCodAssu form the class value built in S111.
			new retornatamanhoclassificacaoparabi(context ).execute( out  AV28QtdPosicoesParaClassificacao) ;
			/* Using cursor P01AF2 */
			pr_default.execute(0);
			// Cursor 0 returns every type from T0001 ordered by TidCod; the provider reports
			// status 101 once no row remains.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P01AF2_A1TidCod[0];
				A942TidDes = P01AF2_A942TidDes[0];
				// A1TidCod is reassigned by the document cursor inside S111, so the type code and
				// description are copied into AV fields that stay fixed for the whole inner loop.
				AV15TidCod = A1TidCod;
				AV26TidDes = A942TidDes;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Serialized only after all types are processed, and the whole collection is stored as
			// one JSON string.
			AV16WebSession.Set("BI_Multiacervo", AV14SdtRolAcervoTipoDocumento.ToJSonString(false));
			cleanup();
		}

		/// <summary>
		/// Walks the documents of the type in AV15TidCod and, for each, counts the T0050 rows with
		/// DvoDatEfet inside the period and DvoDatbaix equal to AV8DataNula, which is
		/// DateTime.MinValue.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P01AF3 */
			pr_default.execute(1, new Object[] {AV15TidCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A5DocNro = P01AF3_A5DocNro[0];
				A1TidCod = P01AF3_A1TidCod[0];
				A13DocCodAssu = P01AF3_A13DocCodAssu[0];
				// Keeps the first N characters, N being the length from
				// retornatamanhoclassificacaoparabi; e.g. with N = 3 a DocCodAssu of 123456 gives
				// 123.
				AV29ValClasse = StringUtil.Substring( A13DocCodAssu, 1, AV28QtdPosicoesParaClassificacao);
				AV12QtdItens = 0;
				// dynParam hands these values to conditional_P01AF4 through getDynamicStatement
				// before the execute, so the count's SQL text and parameter list are settled for
				// each document.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV9ParmCodUnidade ,
													 A16UndCod ,
													 A5DocNro ,
													 AV17ParmDatPeriodoInicial ,
													 AV18ParmDatPeriodoFinal ,
													 AV8DataNula } ,
													 new int[]{
													 2, 2, 3, 8, 8, 8
													 }
				});
				/* Using cursor P01AF4 */
				pr_default.execute(2, new Object[] {A5DocNro, AV17ParmDatPeriodoInicial, AV18ParmDatPeriodoFinal, AV8DataNula, AV9ParmCodUnidade});
				// COUNT(*) yields one row, so only that row is read and the cursor is closed at
				// once.
				cV12QtdItens = P01AF4_AV12QtdItens[0];
				pr_default.close(2);
				// The total is reset to zero for each document, so this holds the count for this
				// document alone.
				AV12QtdItens = (int)(AV12QtdItens+cV12QtdItens);
				// Documents with no matching rows get no entry.
				if ( AV12QtdItens > 0 )
				{
					// Each entry stands for one document, so its document count is always 1.
					AV10QtdDocumentos = 1;
					S123 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						returnInSub = true;
						if (true) return;
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		protected void S123( )
		{
			// A new object per call, so each entry added to the collection is distinct rather than
			// one object added again and again.
			AV13SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
			AV13SdtItemAcervoTipoDocumento.gxTpr_Tiddes = AV26TidDes;
			AV13SdtItemAcervoTipoDocumento.gxTpr_Idides = AV29ValClasse;
			// The code, name and copy count are not filled by this procedure; they go in empty or
			// zero.
			AV13SdtItemAcervoTipoDocumento.gxTpr_Acodes = "";
			AV13SdtItemAcervoTipoDocumento.gxTpr_Sacnom = "";
			AV13SdtItemAcervoTipoDocumento.gxTpr_Qtddocumentos = AV10QtdDocumentos;
			AV13SdtItemAcervoTipoDocumento.gxTpr_Qtdexemplares = 0;
			AV13SdtItemAcervoTipoDocumento.gxTpr_Qtditens = AV12QtdItens;
			AV14SdtRolAcervoTipoDocumento.Add(AV13SdtItemAcervoTipoDocumento, 0);
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context, so a run that
		/// shares a caller's context leaves the caller's connections open.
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
			AV16WebSession = context.GetSession();
			// Filled by S123; the serialization at the end writes whatever it holds.
			AV14SdtRolAcervoTipoDocumento = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
			AV8DataNula = DateTime.MinValue;
			scmdbuf = "";
			P01AF2_A1TidCod = new string[] {""} ;
			P01AF2_A942TidDes = new string[] {""} ;
			A1TidCod = "";
			A942TidDes = "";
			AV15TidCod = "";
			AV26TidDes = "";
			P01AF3_A5DocNro = new int[1] ;
			P01AF3_A1TidCod = new string[] {""} ;
			P01AF3_A13DocCodAssu = new string[] {""} ;
			A13DocCodAssu = "";
			AV29ValClasse = "";
			P01AF4_AV12QtdItens = new int[1] ;
			AV13SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
			// The buffer arrays are given per cursor in cursor order; getResults writes each
			// fetched row into slot 0 of them, which is why the loops read index 0.
			pr_default = new DataStoreProvider(context, new gravasessaosdtacervogeraltipodocumento__default(),
				new Object[][] {
					new Object[] {
					P01AF2_A1TidCod, P01AF2_A942TidDes
					}
					, new Object[] {
					P01AF3_A5DocNro, P01AF3_A1TidCod, P01AF3_A13DocCodAssu
					}
					, new Object[] {
					P01AF4_AV12QtdItens
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9ParmCodUnidade ;
		private short AV28QtdPosicoesParaClassificacao ;
		private short A16UndCod ;
		private int A5DocNro ;
		private int AV12QtdItens ;
		private int cV12QtdItens ;
		private int AV10QtdDocumentos ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A942TidDes ;
		private string AV15TidCod ;
		private string AV26TidDes ;
		private string A13DocCodAssu ;
		private string AV29ValClasse ;
		private DateTime AV17ParmDatPeriodoInicial ;
		private DateTime AV18ParmDatPeriodoFinal ;
		private DateTime AV8DataNula ;
		private bool returnInSub ;
		private IGxSession AV16WebSession ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV14SdtRolAcervoTipoDocumento ;
		private IDataStoreProvider pr_default ;
		private string[] P01AF2_A1TidCod ;
		private string[] P01AF2_A942TidDes ;
		private int[] P01AF3_A5DocNro ;
		private string[] P01AF3_A1TidCod ;
		private string[] P01AF3_A13DocCodAssu ;
		private int[] P01AF4_AV12QtdItens ;
		private SdtSdtAcervoTipoDocumento AV13SdtItemAcervoTipoDocumento ;
	}

	public class gravasessaosdtacervogeraltipodocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Positions here match the indexes used with pr_default: 0 the types, 1 the documents of a
		/// type, 2 the count.
		/// </summary>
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
		/// Static, so the definitions are built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01AF2;
				 prmP01AF2 = new Object[] {
				 };
				 Object[] prmP01AF3;
				 prmP01AF3 = new Object[] {
				 new ParDef("AV15TidCod",GXType.NChar,3,0)
				 };
				 Object[] prmP01AF4;
				 prmP01AF4 = new Object[] {
				 new ParDef("DocNro",GXType.Int32,6,0) ,
				 new ParDef("AV17ParmDatPeriodoInicial",GXType.Date,8,0) ,
				 new ParDef("AV18ParmDatPeriodoFinal",GXType.Date,8,0) ,
				 new ParDef("AV8DataNula",GXType.Date,8,0) ,
				 new ParDef("AV9ParmCodUnidade",GXType.Int16,3,0)
				 };
				 // Cursor 2 holds a placeholder text, since its real SQL comes from
				 // getDynamicStatement; cursors 0 and 1 fetch 100 rows at a time, the count only
				 // one.
				 def = new CursorDef[] {
					new CursorDef("P01AF2", "SELECT TidCod, TidDes FROM T0001 ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AF2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01AF3", "SELECT DocNro, TidCod, DocCodAssu FROM T0008 WHERE TidCod = :AV15TidCod ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AF3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01AF4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AF4,1, GxCacheFrequency.OFF ,true,false )
					};
			 }
		}

		/// <summary>
		/// Only cursor 2 has dynamic SQL; any other cursor falls back to the base class.
		/// </summary>
		public override object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 2 :
						return conditional_P01AF4(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// TidCod is read as 3 characters, the same size as the AV15TidCod parameter of
					// cursor 1, and the description as 50.
					case 0 :
						((string[])buf[0])[0] = rslt.getString(1, 3);
						((string[])buf[1])[0] = rslt.getString(2, 50);
						return;
					case 1 :
						((int[])buf[0])[0] = rslt.getInt(1);
						((string[])buf[1])[0] = rslt.getString(2, 3);
						((string[])buf[2])[0] = rslt.getString(3, 25);
						return;
					case 2 :
						((int[])buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					// parms holds five skip flags followed by the five values; g counts only the
					// parameters actually bound, so their positions stay in step with the
					// generated SQL. E.g. with unit 0 the fifth flag is 1, four values bind as
					// parameters 1 to 4 and the unit is never set.
					case 2 :
						short g = 0;
						if ( (short)parms[0] == 0 )
						{
							g = (short)(g + 1);
							stmt.SetParameter((int)g, (int)parms[5]);
						}
						if ( (short)parms[1] == 0 )
						{
							g = (short)(g + 1);
							stmt.SetParameter((int)g, (DateTime)parms[6]);
						}
						if ( (short)parms[2] == 0 )
						{
							g = (short)(g + 1);
							stmt.SetParameter((int)g, (DateTime)parms[7]);
						}
						if ( (short)parms[3] == 0 )
						{
							g = (short)(g + 1);
							stmt.SetParameter((int)g, (DateTime)parms[8]);
						}
						if ( (short)parms[4] == 0 )
						{
							g = (short)(g + 1);
							stmt.SetParameter((int)g, (short)parms[9]);
						}
						break;
			}
		}

		/// <summary>
		/// Builds the count query together with a flag array in which 1 marks a parameter to skip;
		/// the first four conditions are always present.
		/// </summary>
		protected Object[] conditional_P01AF4(IGxContext context, short AV9ParmCodUnidade, short A16UndCod, int A5DocNro, DateTime AV17ParmDatPeriodoInicial, DateTime AV18ParmDatPeriodoFinal, DateTime AV8DataNula )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int1 = new short[5];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM T0050";
			scmdbuf += " WHERE (DocNro = :DocNro)";
			scmdbuf += " and (DvoDatEfet >= :AV17ParmDatPeriodoInicial)";
			scmdbuf += " and (DvoDatEfet <= :AV18ParmDatPeriodoFinal)";
			scmdbuf += " and (DvoDatbaix = :AV8DataNula)";
			// A unit of 0 drops the unit condition and flags its parameter; e.g. unit 5 adds the
			// condition and all five parameters are bound.
			if ( ! (0==AV9ParmCodUnidade) )
			{
				sWhereString += " and (UndCod = :AV9ParmCodUnidade)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + "";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}

}
