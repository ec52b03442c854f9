/*
 * Looks up a descriptive value for a table code and a sequence number. It builds a key from the
 * two, passes it with the fixed table name "TCOMPCATVL" to pgrp003, and returns the first 100
 * characters of the result, trimmed. It opens no cursors of its own, so cleanup commits nothing
 * and only closes connections when this procedure created its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class retornavalordetabelacomplementardacatalogacao : GeneXus.Procedure.GXProcedure {
		public retornavalordetabelacomplementardacatalogacao( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornavalordetabelacomplementardacatalogacao( GeneXus.Application.IGxContext context )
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
			// The output starts empty, so an empty string comes back if the lookup yields nothing.
			this.AV14ParmDscValor = "" ;
			initialize();
			executePrivate();
			aP2_ParmDscValor=this.AV14ParmDscValor;
		}

		/// <summary>
		/// Uses the class field aP2_ParmDscValor as the out target and returns AV14ParmDscValor,
		/// which holds the same value.
		/// </summary>
		public String executeUdp( string aP0_ParmCodTabela ,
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
			objretornavalordetabelacomplementardacatalogacao.context.SetSubmitInitialConfig(context);
			objretornavalordetabelacomplementardacatalogacao.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornavalordetabelacomplementardacatalogacao);
			aP2_ParmDscValor=this.AV14ParmDscValor;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornavalordetabelacomplementardacatalogacao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV14ParmDscValor = "";
			AV9TgeCodTabela = "TCOMPCATVL";
			// Key is the trimmed code followed by the sequence as six zero-padded digits. Example:
			// code "AB " and sequence 42 give "AB" + "000042" = "AB000042".
			AV8TgeCodChave = StringUtil.Trim( AV11ParmCodTabela) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParmNroSequencia), 6, 0)), 6, "0");
			// pgrp003 shares this context and returns the stored content through
			// AV10TgeValConteudo.
			new GeneXus.Programs.pgrp003(context ).execute(  AV9TgeCodTabela,  AV8TgeCodChave, out  AV10TgeValConteudo) ;
			// Keeps at most 100 characters from the start of the content, then trims spaces from
			// both ends.
			AV14ParmDscValor = StringUtil.Trim( StringUtil.Substring( AV10TgeValConteudo, 1, 100));
			cleanup();
		}

		/// <summary>
		/// There is no data-store commit here, unlike the procedures that write through pr_default.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections() ;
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
		private String AV11ParmCodTabela ;
		private String AV14ParmDscValor ;
		private String AV9TgeCodTabela ;
		private String AV8TgeCodChave ;
		private String AV10TgeValConteudo ;
		private String aP2_ParmDscValor ;
	}

}
