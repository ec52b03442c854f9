/*
 * Splits a full file address into a file name and the folder path in front of it, by scanning the
 * address from its last character back to the first slash or backslash. execute copies the input
 * into fields, runs executePrivate and copies the two results out; executeUdp returns the path
 * instead of giving it as an out value. executeSubmit runs the same work on a pool thread with a
 * fresh instance. All state between these calls lives in fields, so each entry point resets them
 * first.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class retornanomearquivo : GXProcedure {
		public retornanomearquivo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornanomearquivo( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_EnderecoCompleto ,
			out string aP1_NomArquivo ,
			out string aP2_Path )
		{
			this.AV18EnderecoCompleto = aP0_EnderecoCompleto;
			this.AV11NomArquivo = "" ;
			this.AV13Path = "" ;
			initialize();
			executePrivate();
			aP1_NomArquivo=this.AV11NomArquivo;
			aP2_Path=this.AV13Path;
		}

		public string executeUdp( string aP0_EnderecoCompleto ,
			out string aP1_NomArquivo )
		{
			this.execute(aP0_EnderecoCompleto, out aP1_NomArquivo, out aP2_Path);
			return AV13Path ;
		}

		public void executeSubmit( string aP0_EnderecoCompleto ,
			out string aP1_NomArquivo ,
			out string aP2_Path )
		{
			retornanomearquivo objretornanomearquivo;
			objretornanomearquivo = new retornanomearquivo();
			objretornanomearquivo.AV18EnderecoCompleto = aP0_EnderecoCompleto;
			objretornanomearquivo.AV11NomArquivo = "" ;
			objretornanomearquivo.AV13Path = "" ;
			objretornanomearquivo.context.SetSubmitInitialConfig(context);
			objretornanomearquivo.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objretornanomearquivo);
			// These are read from this instance, not from the queued one, so they hold this
			// instance's values rather than the background result.
			aP1_NomArquivo=this.AV11NomArquivo;
			aP2_Path=this.AV13Path;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornanomearquivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Defaults for an address with no separator: the whole address becomes the name and
			// the path stays empty.
			AV11NomArquivo = AV18EnderecoCompleto ;
			AV13Path = "" ;
			AV14QtdLetras = (short)(StringUtil.Len( AV18EnderecoCompleto)) ;
			AV10i = 0 ;
			// Walks 1-based positions from QtdLetras down to 0, so the first separator met is the
			// last one in the address. For "a/b.txt" (length 7) the '/' is found at i=5, position
			// 2.
			while ( AV10i <= AV14QtdLetras )
			{
				AV12NroInicioLeitura = (short)(AV14QtdLetras-AV10i) ;
				AV8Caractere = StringUtil.Substring( AV18EnderecoCompleto, AV12NroInicioLeitura, 1) ;
				if ( ( StringUtil.StrCmp(AV8Caractere, "/") == 0 ) || ( StringUtil.StrCmp(AV8Caractere, "\\") == 0 ) )
				{
					AV16PosicaoInicialNome = (short)(AV12NroInicioLeitura+1) ;
					AV17PosicaoFinalPath = AV12NroInicioLeitura ;
					// The name starts just after the separator, and the full address length is
					// passed as the count so the name reaches the end. In the example it starts at
					// position 3, giving "b.txt".
					AV11NomArquivo = StringUtil.Substring( AV18EnderecoCompleto, AV16PosicaoInicialNome, AV14QtdLetras) ;
					// The path keeps the separator itself: Substring(1, 2) gives "a/".
					AV13Path = StringUtil.Substring( AV18EnderecoCompleto, 1, AV17PosicaoFinalPath) ;
					if (true) break;
				}
				AV10i = (short)(AV10i+1) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes its connections; one given a
			// caller's context leaves them open for the caller.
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
			AV8Caractere = "" ;
			context.Gx_err = 0;
		}

		private short AV14QtdLetras ;
		private short AV10i ;
		private short AV12NroInicioLeitura ;
		private short AV16PosicaoInicialNome ;
		private short AV17PosicaoFinalPath ;
		private string AV18EnderecoCompleto ;
		private string AV13Path ;
		private string AV11NomArquivo ;
		private string AV8Caractere ;
		private string aP1_NomArquivo ;
		private string aP2_Path ;
	}

}
