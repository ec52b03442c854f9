/*
 * Looks up a text value by a composite key and returns it trimmed and cut to at most 100
 * characters. The key joins a table code with a six-digit, zero-padded sequence number, and
 * pgrp003 is called with the fixed table name "TCOMPCATVL" and that key. Each entry point sets the
 * parameter fields, calls initialize, then runs executePrivate, which ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class retornavalordetabelacomplementardacatalogacao : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup later
		/// closes the connections this instance opened.
		/// </summary>
		public retornavalordetabelacomplementardacatalogacao( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( (GeneXus.Application.GxContext)context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: runs inside the caller's context, and since IsMain is false, cleanup leaves
		/// the shared connections open for the caller.
		/// </summary>
		public retornavalordetabelacomplementardacatalogacao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmCodTabela ,
							 int aP1_ParmNroSequencia ,
							 out string aP2_ParmDscValor )
		{
			this.AV11ParmCodTabela = aP0_ParmCodTabela;
			this.AV13ParmNroSequencia = aP1_ParmNroSequencia;
			this.AV14ParmDscValor = "" ;
			initialize();
			executePrivate();
			aP2_ParmDscValor=this.AV14ParmDscValor;
		}

		public string executeUdp( string aP0_ParmCodTabela ,
								  int aP1_ParmNroSequencia )
		{
			execute(aP0_ParmCodTabela, aP1_ParmNroSequencia, out aP2_ParmDscValor);
			return AV14ParmDscValor ;
		}

		public void executeSubmit( string aP0_ParmCodTabela ,
								   int aP1_ParmNroSequencia ,
								   out string aP2_ParmDscValor )
		{
			retornavalordetabelacomplementardacatalogacao objretornavalordetabelacomplementardacatalogacao;
			objretornavalordetabelacomplementardacatalogacao = new retornavalordetabelacomplementardacatalogacao();
			objretornavalordetabelacomplementardacatalogacao.AV11ParmCodTabela = aP0_ParmCodTabela;
			objretornavalordetabelacomplementardacatalogacao.AV13ParmNroSequencia = aP1_ParmNroSequencia;
			objretornavalordetabelacomplementardacatalogacao.AV14ParmDscValor = "" ;
			// The queued instance takes the caller's submit settings and is initialized here,
			// before the pool thread runs executePrivate on it.
			objretornavalordetabelacomplementardacatalogacao.context.SetSubmitInitialConfig(context);
			objretornavalordetabelacomplementardacatalogacao.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornavalordetabelacomplementardacatalogacao);
			aP2_ParmDscValor=this.AV14ParmDscValor;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				retornavalordetabelacomplementardacatalogacao obj;
				obj = (retornavalordetabelacomplementardacatalogacao) stateInfo;
				obj.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV14ParmDscValor = "";
			AV9TgeCodTabela = "TCOMPCATVL";
			// Str gives the number right-aligned in six positions, and Trim plus PadL with "0"
			// turn it into six digits: for table code "AB " and sequence 42 the key is "AB" +
			// "000042" = "AB000042".
			AV8TgeCodChave = StringUtil.Trim( AV11ParmCodTabela) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParmNroSequencia), 6, 0)), 6, "0");
			// The shared context is passed so the lookup runs on the same connections as this
			// procedure.
			new pgrp003(context ).execute( AV9TgeCodTabela, AV8TgeCodChave, out  AV10TgeValConteudo) ;
			// Substring is 1-based here: it keeps characters 1 to 100 of the looked-up content,
			// and the result is then trimmed.
			AV14ParmDscValor = StringUtil.Trim( StringUtil.Substring( AV10TgeValConteudo, 1, 100));
			cleanup();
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
			AV9TgeCodTabela = "";
			AV8TgeCodChave = "";
			AV10TgeValConteudo = "";
			context.Gx_err = 0;
		}

		private int AV13ParmNroSequencia ;
		private string AV11ParmCodTabela ;
		private string AV14ParmDscValor ;
		private string AV9TgeCodTabela ;
		private string AV8TgeCodChave ;
		private string AV10TgeValConteudo ;
		private string aP2_ParmDscValor ;
	}

}
