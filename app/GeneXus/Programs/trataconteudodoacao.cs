/*
 * Packs a set of record fields into one fixed-width text value, or splits such a value back into
 * those fields, depending on whether the function code is "MONTAR" or "SEPARA". Each entry point
 * copies its arguments into instance fields, calls initialize to reset the temporaries, runs
 * executePrivate, and copies the fields back to the ref arguments. executeSubmit instead hands the
 * work to a pool thread. Dates are turned into text and back by the pgsp070 and pgsp069
 * procedures, which share this instance's context. In SEPARA the layout read is a 10-character
 * date at 1, a 14-character code at 11, a 10-character date at 25, one indicator character at 35,
 * a 10-character date at 36 and 50 annotation characters at 46.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class trataconteudodoacao : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and marks the run as main, so cleanup closes the
		/// connections when the work ends.
		/// </summary>
		public trataconteudodoacao( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}
		/// <summary>
		/// When called from another program, this constructor shares that caller's context. Because
		/// IsMain is false, its connections stay open at cleanup.
		/// </summary>
		public trataconteudodoacao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Any field not rewritten by the chosen branch returns to the caller with the value passed
		/// in. A function code other than the two handled leaves every argument unchanged.
		/// </summary>
		public void execute( string aP0_TipFuncao ,
		                         ref DateTime aP1_GdcDatCadastramento ,
		                         ref string aP2_GdcCodLeitorInteressado ,
		                         ref DateTime aP3_GdcDatReserva ,
		                         ref string aP4_GdcIndFoiRetirado ,
		                         ref DateTime aP5_GdcDatRetirada ,
		                         ref string aP6_GdcDscAnotacoes ,
		                         ref string aP7_TgeValConteudo )
		{
			this.AV12TipFuncao = aP0_TipFuncao;
			this.AV9GdcDatCadastramento = aP1_GdcDatCadastramento;
			this.AV8GdcCodLeitorInteressado = aP2_GdcCodLeitorInteressado;
			this.AV18GdcDatReserva = aP3_GdcDatReserva;
			this.AV19GdcIndFoiRetirado = aP4_GdcIndFoiRetirado;
			this.AV10GdcDatRetirada = aP5_GdcDatRetirada;
			this.AV11GdcDscAnotacoes = aP6_GdcDscAnotacoes;
			this.AV13TgeValConteudo = aP7_TgeValConteudo;
			// initialize must follow the field copies and precede executePrivate. It clears only
			// the temporaries and the error code, so the inputs just stored survive.
			initialize();
			executePrivate();
			aP1_GdcDatCadastramento=this.AV9GdcDatCadastramento;
			aP2_GdcCodLeitorInteressado=this.AV8GdcCodLeitorInteressado;
			aP3_GdcDatReserva=this.AV18GdcDatReserva;
			aP4_GdcIndFoiRetirado=this.AV19GdcIndFoiRetirado;
			aP5_GdcDatRetirada=this.AV10GdcDatRetirada;
			aP6_GdcDscAnotacoes=this.AV11GdcDscAnotacoes;
			aP7_TgeValConteudo=this.AV13TgeValConteudo;
		}

		/// <summary>
		/// Same flow as execute, with the packed content also given as the return value.
		/// </summary>
		public string executeUdp( string aP0_TipFuncao ,
		                          ref DateTime aP1_GdcDatCadastramento ,
		                          ref string aP2_GdcCodLeitorInteressado ,
		                          ref DateTime aP3_GdcDatReserva ,
		                          ref string aP4_GdcIndFoiRetirado ,
		                          ref DateTime aP5_GdcDatRetirada ,
		                          ref string aP6_GdcDscAnotacoes )
		{
			this.AV12TipFuncao = aP0_TipFuncao;
			this.AV9GdcDatCadastramento = aP1_GdcDatCadastramento;
			this.AV8GdcCodLeitorInteressado = aP2_GdcCodLeitorInteressado;
			this.AV18GdcDatReserva = aP3_GdcDatReserva;
			this.AV19GdcIndFoiRetirado = aP4_GdcIndFoiRetirado;
			this.AV10GdcDatRetirada = aP5_GdcDatRetirada;
			this.AV11GdcDscAnotacoes = aP6_GdcDscAnotacoes;
			this.AV13TgeValConteudo = aP7_TgeValConteudo;
			initialize();
			executePrivate();
			aP1_GdcDatCadastramento=this.AV9GdcDatCadastramento;
			aP2_GdcCodLeitorInteressado=this.AV8GdcCodLeitorInteressado;
			aP3_GdcDatReserva=this.AV18GdcDatReserva;
			aP4_GdcIndFoiRetirado=this.AV19GdcIndFoiRetirado;
			aP5_GdcDatRetirada=this.AV10GdcDatRetirada;
			aP6_GdcDscAnotacoes=this.AV11GdcDscAnotacoes;
			aP7_TgeValConteudo=this.AV13TgeValConteudo;
			return AV13TgeValConteudo ;
		}

		/// <summary>
		/// Runs the procedure on a new instance in a thread-pool worker, so the caller does not
		/// wait for it to finish.
		/// </summary>
		public void executeSubmit( string aP0_TipFuncao ,
		                           ref DateTime aP1_GdcDatCadastramento ,
		                           ref string aP2_GdcCodLeitorInteressado ,
		                           ref DateTime aP3_GdcDatReserva ,
		                           ref string aP4_GdcIndFoiRetirado ,
		                           ref DateTime aP5_GdcDatRetirada ,
		                           ref string aP6_GdcDscAnotacoes ,
		                           ref string aP7_TgeValConteudo )
		{
			trataconteudodoacao objtrataconteudodoacao;
			objtrataconteudodoacao = new trataconteudodoacao();
			objtrataconteudodoacao.AV12TipFuncao = aP0_TipFuncao;
			objtrataconteudodoacao.AV9GdcDatCadastramento = aP1_GdcDatCadastramento;
			objtrataconteudodoacao.AV8GdcCodLeitorInteressado = aP2_GdcCodLeitorInteressado;
			objtrataconteudodoacao.AV18GdcDatReserva = aP3_GdcDatReserva;
			objtrataconteudodoacao.AV19GdcIndFoiRetirado = aP4_GdcIndFoiRetirado;
			objtrataconteudodoacao.AV10GdcDatRetirada = aP5_GdcDatRetirada;
			objtrataconteudodoacao.AV11GdcDscAnotacoes = aP6_GdcDscAnotacoes;
			objtrataconteudodoacao.AV13TgeValConteudo = aP7_TgeValConteudo;
			objtrataconteudodoacao.initialize();
			// These copies happen before the queued work starts, so the ref arguments come back
			// holding the values the caller passed in.
			aP1_GdcDatCadastramento=objtrataconteudodoacao.AV9GdcDatCadastramento;
			aP2_GdcCodLeitorInteressado=objtrataconteudodoacao.AV8GdcCodLeitorInteressado;
			aP3_GdcDatReserva=objtrataconteudodoacao.AV18GdcDatReserva;
			aP4_GdcIndFoiRetirado=objtrataconteudodoacao.AV19GdcIndFoiRetirado;
			aP5_GdcDatRetirada=objtrataconteudodoacao.AV10GdcDatRetirada;
			aP6_GdcDscAnotacoes=objtrataconteudodoacao.AV11GdcDscAnotacoes;
			aP7_TgeValConteudo=objtrataconteudodoacao.AV13TgeValConteudo;
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objtrataconteudodoacao.executePrivateCatch )) ;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Padding each text with spaces and then taking a fixed-length substring forces it to
			// exactly that width. A code "ABC" becomes "ABC" followed by 11 spaces, while a code
			// of 20 characters is cut to its first 14.
			if ( StringUtil.StrCmp(AV12TipFuncao, "MONTAR") == 0 )
			{
				AV14CodLeitorAux = AV8GdcCodLeitorInteressado + StringUtil.Space( 14);
				AV15DscAnotacoesAux = AV11GdcDscAnotacoes + StringUtil.Space( 50);
				new GeneXus.Programs.pgsp070(context ).execute( AV9GdcDatCadastramento, out  GXt_char1) ;
				new GeneXus.Programs.pgsp070(context ).execute( AV18GdcDatReserva, out  GXt_char2) ;
				new GeneXus.Programs.pgsp070(context ).execute( AV10GdcDatRetirada, out  GXt_char3) ;
				// The indicator is appended as is, so it must be one character long for the later
				// fields to sit at the positions SEPARA reads.
				AV13TgeValConteudo = GXt_char1 + StringUtil.Substring( AV14CodLeitorAux, 1, 14) + GXt_char2 + AV19GdcIndFoiRetirado + GXt_char3 + StringUtil.Substring( AV15DscAnotacoesAux, 1, 50);
			}
			// Both tests run in sequence, but one code cannot match both, so at most one branch
			// does work per call.
			if ( StringUtil.StrCmp(AV12TipFuncao, "SEPARA") == 0 )
			{
				// Positions are 1-based. The code starts right after the first 10-character date,
				// at 11, and the reservation date starts at 11 + 14 = 25.
				AV17DatChr10 = StringUtil.Substring( AV13TgeValConteudo, 1, 10);
				// Each date slice passes through the shared GXt_date4, which is copied into its
				// field right after the call and before the next conversion reuses it.
				new GeneXus.Programs.pgsp069(context ).execute( AV17DatChr10, out  GXt_date4) ;
				AV9GdcDatCadastramento = GXt_date4;
				AV8GdcCodLeitorInteressado = StringUtil.Substring( AV13TgeValConteudo, 11, 14);
				AV17DatChr10 = StringUtil.Substring( AV13TgeValConteudo, 25, 10);
				new GeneXus.Programs.pgsp069(context ).execute( AV17DatChr10, out  GXt_date4) ;
				AV18GdcDatReserva = GXt_date4;
				AV19GdcIndFoiRetirado = StringUtil.Substring( AV13TgeValConteudo, 35, 1);
				AV17DatChr10 = StringUtil.Substring( AV13TgeValConteudo, 36, 10);
				new GeneXus.Programs.pgsp069(context ).execute( AV17DatChr10, out  GXt_date4) ;
				AV10GdcDatRetirada = GXt_date4;
				AV11GdcDscAnotacoes = StringUtil.Substring( AV13TgeValConteudo, 46, 50);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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
		/// Resets the working variables and clears the context error code. The argument fields are
		/// left as set by the caller.
		/// </summary>
		public override void initialize( )
		{
			AV14CodLeitorAux = "";
			AV15DscAnotacoesAux = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			AV17DatChr10 = "";
			GXt_date4 = DateTime.MinValue;
			context.Gx_err = 0;
		}

		/// <summary>
		/// These instance fields carry the arguments into executePrivate and its results back out,
		/// so one instance holds the state of a single call at a time.
		/// </summary>
		private string AV12TipFuncao ;
		private string AV8GdcCodLeitorInteressado ;
		private string AV19GdcIndFoiRetirado ;
		private string AV11GdcDscAnotacoes ;
		private string AV13TgeValConteudo ;
		private string AV14CodLeitorAux ;
		private string AV15DscAnotacoesAux ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string AV17DatChr10 ;
		private DateTime AV9GdcDatCadastramento ;
		private DateTime AV18GdcDatReserva ;
		private DateTime AV10GdcDatRetirada ;
		private DateTime GXt_date4 ;
		private DateTime aP1_GdcDatCadastramento ;
		private string aP2_GdcCodLeitorInteressado ;
		private DateTime aP3_GdcDatReserva ;
		private string aP4_GdcIndFoiRetirado ;
		private DateTime aP5_GdcDatRetirada ;
		private string aP6_GdcDscAnotacoes ;
		private string aP7_TgeValConteudo ;
	}

}
