/*
 * Builds a copy of a text in which only the character at one 1-based position is turned to upper
 * case, and returns it through the same ref parameter. execute copies the arguments into fields,
 * initialize resets the work strings, and privateExecute rebuilds the text one character at a time
 * before cleanup ends the run. executeSubmit instead runs privateExecute for a fresh instance on a
 * thread-pool thread.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus;
using GeneXus.Application;
using System.Threading;
using GeneXus.Data.NTier;
using System.Data.Common;
namespace GeneXus.Programs {
	public class converteletraparametrizadaparamaiusculo : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context, so cleanup later closes that
		/// context's connections.
		/// </summary>
		public converteletraparametrizadaparamaiusculo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program: it shares the caller's context, and IsMain false keeps
		/// cleanup from closing its connections.
		/// </summary>
		public converteletraparametrizadaparamaiusculo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_ParmNroPosicaoParaConverter ,
                             ref string aP1_TxtOrig )
		{
			this.AV15ParmNroPosicaoParaConverter = aP0_ParmNroPosicaoParaConverter;
			this.AV10TxtOrig = aP1_TxtOrig;
			initialize();
			privateExecute();
			aP1_TxtOrig=this.AV10TxtOrig;
		}

		public string executeUdp( short aP0_ParmNroPosicaoParaConverter )
		{
			execute(aP0_ParmNroPosicaoParaConverter, ref aP1_TxtOrig);
			return AV10TxtOrig ;
		}

		public void executeSubmit( short aP0_ParmNroPosicaoParaConverter ,
                                   ref string aP1_TxtOrig )
		{
			converteletraparametrizadaparamaiusculo objconverteletraparametrizadaparamaiusculo;
			objconverteletraparametrizadaparamaiusculo = new converteletraparametrizadaparamaiusculo();
			objconverteletraparametrizadaparamaiusculo.AV15ParmNroPosicaoParaConverter = aP0_ParmNroPosicaoParaConverter;
			objconverteletraparametrizadaparamaiusculo.AV10TxtOrig = aP1_TxtOrig;
			objconverteletraparametrizadaparamaiusculo.context.SetSubmitInitialConfig(context);
			objconverteletraparametrizadaparamaiusculo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(ExecutePrivateCatch)), objconverteletraparametrizadaparamaiusculo);
			aP1_TxtOrig=this.AV10TxtOrig;
		}

		void ExecutePrivateCatch( object stateInfo )
		{
			try
			{
				converteletraparametrizadaparamaiusculo stateInfoAsTyped = (converteletraparametrizadaparamaiusculo)stateInfo;

				stateInfoAsTyped.privateExecute();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design",e);
			}
		}

		void privateExecute( )
		{
			AV11Tam = (short)(StringUtil.Len( AV10TxtOrig)) ;
			// The seed space never survives a pass, because the first pass keeps a prefix of
			// length 0. It only remains when the input is empty and the loop never runs, so an
			// empty input comes back as a single space.
			AV12TxtAux = " " ;
			AV8i = 1 ;
			while ( AV8i <= AV11Tam )
			{
				AV9Caracter = StringUtil.Substring( AV10TxtOrig, AV8i, 1) ;
				// A position of 0, a negative position or one past the length matches no index, so
				// the text comes back unchanged.
				if ( AV8i == AV15ParmNroPosicaoParaConverter )
				{
					AV9Caracter = StringUtil.Upper( AV9Caracter) ;
				}
				AV14iAnt = (short)(AV8i-1) ;
				// Keeps the first i-1 characters built so far and appends the current one. For
				// "abc" with position 2, the passes give "a", then "aB", then "aBc".
				AV12TxtAux = StringUtil.Substring( AV12TxtAux, 1, AV14iAnt) + AV9Caracter ;
				AV8i = (short)(AV8i+1) ;
			}
			AV10TxtOrig = AV12TxtAux ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12TxtAux = "" ;
			AV9Caracter = "" ;
			/*GeneXus formulas*/
			context.Gx_err = 0;
		}

		private short AV15ParmNroPosicaoParaConverter ;
		private short AV11Tam ;
		private short AV8i ;
		private short AV14iAnt ;
		private string AV10TxtOrig ;
		private string AV12TxtAux ;
		private string AV9Caracter ;
		private string aP1_TxtOrig ;
	}

}
