/*
 * Reassigns the knowledge subarea of each row that cursor 0 returns for a given area. With any
 * action other than "ALTERA", it writes each row's current subarea back unchanged. Either way it
 * counts the rows. The constructors decide whether the procedure owns its context; execute runs
 * synchronously, while executeSubmit runs a new instance on a pool thread, and both bind the
 * cursor buffers in initialize before executePrivate. executePrivate reads cursor 0 row by row,
 * runs update cursor 1 per row, reports the count, logs the change when altering, and ends in
 * cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System.Threading;
namespace GeneXus.Programs {
	public class setarsubareaconhecimento : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and loads its own context and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public setarsubareaconhecimento( )
		{
			context = new GxContext( );
			context.SetDefaultTheme("MultiAcervo");
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so cleanup commits through it but leaves its connections
		/// open.
		/// </summary>
		public setarsubareaconhecimento( IGxContext context )
		{

			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");

		}

		public void release( )
		{
		}

		/// <summary>
		/// Parameters are stored before initialize and executePrivate so cursor 0 receives the area
		/// number; the call returns only after the commit.
		/// </summary>
		public void execute( short aP0_ParmNroAreaConhecimento ,
							 short aP1_ParmNroSubareaConhecimento ,
							 string aP2_ParmTipAcao ,
							 string aP3_ParmCodUsuario )
		{
			this.AV8ParmNroAreaConhecimento = aP0_ParmNroAreaConhecimento;
			this.AV9ParmNroSubareaConhecimento = aP1_ParmNroSubareaConhecimento;
			this.AV10ParmTipAcao = aP2_ParmTipAcao;
			this.AV16ParmCodUsuario = aP3_ParmCodUsuario;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once; the queued instance has its own context seeded from this one's submit
		/// configuration, so no result or error reaches the caller.
		/// </summary>
		public void executeSubmit( short aP0_ParmNroAreaConhecimento ,
								   short aP1_ParmNroSubareaConhecimento ,
								   string aP2_ParmTipAcao ,
								   string aP3_ParmCodUsuario )
		{
			setarsubareaconhecimento objsetarsubareaconhecimento;
			objsetarsubareaconhecimento = new setarsubareaconhecimento();
			objsetarsubareaconhecimento.AV8ParmNroAreaConhecimento = aP0_ParmNroAreaConhecimento;
			objsetarsubareaconhecimento.AV9ParmNroSubareaConhecimento = aP1_ParmNroSubareaConhecimento;
			objsetarsubareaconhecimento.AV10ParmTipAcao = aP2_ParmTipAcao;
			objsetarsubareaconhecimento.AV16ParmCodUsuario = aP3_ParmCodUsuario;
			objsetarsubareaconhecimento.context.SetSubmitInitialConfig(context);
			objsetarsubareaconhecimento.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objsetarsubareaconhecimento));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((setarsubareaconhecimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// The count equals the rows read, whether or not their subarea changed.
			AV11QtdDocumentos = 0;
			/* Using cursor P01L32 */
			pr_default.execute(0, new Object[] {AV8ParmNroAreaConhecimento});
			// Status 101 ends the loop once cursor 0 has no more rows; readNext at the bottom of
			// each pass advances it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A8SacNro = P01L32_A8SacNro[0];
				n8SacNro = P01L32_n8SacNro[0];
				A7AcoNro = P01L32_A7AcoNro[0];
				n7AcoNro = P01L32_n7AcoNro[0];
				A506DocInd1 = P01L32_A506DocInd1[0];
				A5DocNro = P01L32_A5DocNro[0];
				AV11QtdDocumentos = (int)(AV11QtdDocumentos+1);
				// For any other action, the read subarea and its null flag stay as they were, so
				// the update below writes the current value back.
				if ( StringUtil.StrCmp(AV10ParmTipAcao, "ALTERA") == 0 )
				{
					A8SacNro = AV9ParmNroSubareaConhecimento;
					n8SacNro = false;
				}
				/* Using cursor P01L33 */
				pr_default.execute(1, new Object[] {n8SacNro, A8SacNro, A5DocNro});
				pr_default.close(1);
				// Flags table T0008 as updated in the smart cache after every write.
				dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV10ParmTipAcao, "ALTERA") == 0 )
			{
				// Str with width 5 and 0 decimals pads on the left, e.g. 42 gives "   42"; it is
				// not trimmed here, unlike the log text.
				GX_msglist.addItem("Quantidade de documentos modificados: "+StringUtil.Str( (decimal)(AV11QtdDocumentos), 5, 0));
			}
			else
			{
				GX_msglist.addItem("Quantidade de documentos selecionados (sem modificar): "+StringUtil.Str( (decimal)(AV11QtdDocumentos), 5, 0));
			}
			if ( StringUtil.StrCmp(AV10ParmTipAcao, "ALTERA") == 0 )
			{
				AV14HstTipEntidade = "T";
				GXt_char1 = AV15IpStation;
				new pgsp071(context ).execute( out  GXt_char1) ;
				AV15IpStation = GXt_char1;
				// GeneXus Substring is 1-based, so this keeps at most the first 15 characters of
				// the station value.
				AV13HstCodEstacao = StringUtil.Substring( AV15IpStation, 1, 15);
				// For subarea 7 and 42 rows this yields "Mudou subárea de conhecimento para 7 em
				// 42 documentos".
				AV17HstDscLog = "Mudou subárea de conhecimento para "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9ParmNroSubareaConhecimento), 3, 0))+" em "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11QtdDocumentos), 5, 0))+" documentos";
				// One log entry per run, not per document.
				new gravalog(context ).execute(  AV14HstTipEntidade,  "",  AV8ParmNroAreaConhecimento,  AV16ParmCodUsuario,  "UPD",  AV17HstDscLog) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits all loop updates together; connections are closed only when this procedure
			// owns the context.
			context.CommitDataStores("setarsubareaconhecimento",pr_default);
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
			// Single-element buffers that cursor 0 fills on each fetch; their order in the array
			// below must match the cursor's columns, and cursor 1 has none.
			P01L32_A8SacNro = new short[1] ;
			P01L32_n8SacNro = new bool[] {false} ;
			P01L32_A7AcoNro = new short[1] ;
			P01L32_n7AcoNro = new bool[] {false} ;
			P01L32_A506DocInd1 = new string[] {""} ;
			P01L32_A5DocNro = new int[1] ;
			A506DocInd1 = "";
			AV14HstTipEntidade = "";
			AV15IpStation = "";
			GXt_char1 = "";
			AV13HstCodEstacao = "";
			AV17HstDscLog = "";
			pr_default = new DataStoreProvider(context, new setarsubareaconhecimento__default(),
				new Object[][] {
					new Object[] {
					P01L32_A8SacNro, P01L32_n8SacNro, P01L32_A7AcoNro, P01L32_n7AcoNro, P01L32_A506DocInd1, P01L32_A5DocNro
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A8SacNro ;
		private short A7AcoNro ;
		private short AV8ParmNroAreaConhecimento ;
		private short AV9ParmNroSubareaConhecimento ;
		private int AV11QtdDocumentos ;
		private int A5DocNro ;
		private string scmdbuf ;
		private string A506DocInd1 ;
		private string AV10ParmTipAcao ;
		private string AV14HstTipEntidade ;
		private string AV15IpStation ;
		private string GXt_char1 ;
		private string AV13HstCodEstacao ;
		private string AV16ParmCodUsuario ;
		private string AV17HstDscLog ;
		/// <summary>
		/// True when the subarea read is null; it is passed with the value to the update, so a null
		/// is written back unless ALTERA clears it.
		/// </summary>
		private bool n8SacNro ;
		private bool n7AcoNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01L32_A8SacNro ;
		private bool[] P01L32_n8SacNro ;
		private short[] P01L32_A7AcoNro ;
		private bool[] P01L32_n7AcoNro ;
		private string[] P01L32_A506DocInd1 ;
		private int[] P01L32_A5DocNro ;
	}

}
